/*
 * Makes a resource dictionary load its content from DesignerSource only inside the WPF designer.
 * The path is always stored, but it becomes the dictionary's relative Source only in design mode.
 */
using System;
using System.Windows;
using System.ComponentModel;

namespace Bootstrapper.UI
{
    public class DesignerResourceDictionary : ResourceDictionary
    {
        private string designerSource;
        public string DesignerSource
        {
            get { return this.designerSource; }
            set
            {
                this.designerSource = value;
                if ((bool)DesignerProperties.IsInDesignModeProperty
                     .GetMetadata(typeof(DependencyObject)).DefaultValue)
                {
                    this.Source = new Uri(this.designerSource,
                              UriKind.Relative);
                }
            }
        }
    }
}
