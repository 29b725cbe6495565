/*
 * Converts a space-separated string for a one-way binding by keeping only some of its words. The
 * converter parameter chooses them: a 1-based word position, given either as an int or as a string
 * of digits with an optional '+' or '-' flag.
 */
using System;
using System.Windows.Data;

namespace Bootstrapper.Ui
{
    public class TitleConverter : IValueConverter
    {
        /// <summary>
        /// None keeps only the word at the position, Plus keeps every word, and Minus keeps the
        /// words after that position.
        /// </summary>
        private enum Options { None = 0, Plus = 1, Minus = 2 };

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var endIndex = 0;
            var options = Options.None;
            if (parameter is int)
            {
                endIndex = (int)parameter;
            }
            else
            {
                string foundSubStr = "";
                // A '+' or '-' anywhere in the string sets the mode, and the last one wins. Every
                // other character is collected for parsing, so "1+2" gives Plus with 12.
                if (parameter is string text)
                {
                    foreach (var c in text.ToCharArray())
                    {
                        if (c == '+')
                            options = Options.Plus;
                        else if (c == '-')
                            options = Options.Minus;
                        else
                        {
                            foundSubStr += c.ToString();
                        }
                    }
                }
                // A null parameter, or one that is neither int nor string, leaves the text empty.
                // That fails to parse, so the result is null; Plus still needs a parsable number.
                if (!int.TryParse(foundSubStr, out endIndex))
                    return null;
            }

            if (value is string val)
            {
                string returnStr = "";
                // With "Alpha Beta Gamma": "2" gives "Beta ", "-1" gives "Beta Gamma ", "+1" keeps
                // all three words. Each kept word gets a trailing space.
                var splitted = val.Split(' ');
                for (int i = 0; i < splitted.Length; i++)
                {
                    switch (options)
                    {
                        case Options.None:
                            if(i == endIndex - 1)
                                returnStr += splitted[i] + " ";
                            break;
                        case Options.Plus:
                            returnStr += splitted[i] + " ";
                            break;
                        case Options.Minus:
                            if (i > endIndex - 1)
                                returnStr += splitted[i] + " ";
                            break;
                    }
                }
                return returnStr;
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way conversion is supported.
            throw new NotSupportedException();
        }
    }
}
