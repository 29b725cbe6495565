/*
 * Declares the vocabulary for a configuration setting, namely a data-type tag, a user or machine
 * group and an access level, plus a Setting class that only carries values. Every value, including
 * the limits and defaults, is held as a string, and DataType says how it is to be read; nothing
 * here parses or validates them.
 */
using System;
using System.ComponentModel;

namespace Bootstrapper.Ui
{
    /// <summary>
    /// Members take implicit values 0 through 11 in declared order, so inserting one renumbers
    /// those after it.
    /// </summary>
    public enum DataTypes
    {
        Integer,
        Boolean,
        String,
        DWord,
        Double,
        Position,
        ColorRef,
        Byte,
        CString,
        Cpoint3,
        Binary,
        Word
    };

    public enum Group
    {
        User,
        Machine
    };

    public enum AccessLevel
    {
        Administrator,
        User,
    };

    public class Setting
    {
        public string Section
        {
            get;
            set;
        }
        public string Entry
        {
            get;
            set;
        }
        public string SearchKey
        {
            get;
            set;
        }
        public string GuidEntry
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public string DisplayValue
        {
            get;
            set;
        }
        public DataTypes DataType
        {
            get;
            set;
        }
        public AccessLevel AccessLevel
        {
            get;
            set;
        }
        public Group Group
        {
            get;
            set;
        }
        public bool IsEnabled
        {
            get;
            set;
        }
        public string Units
        {
            get;
            set;
        }
        public string OriginalValue
        {
            get;
            set;
        }
        public string MaxAllowedValue
        {
            get;
            set;
        }
        public string MinAllowedValue
        {
            get;
            set;
        }
        /// <summary>
        /// Several defaults can be listed; nothing here chooses among them or checks them against
        /// the limits.
        /// </summary>
        public string[] DefaultValues
        {
            get;
            set;
        }
    }
}
