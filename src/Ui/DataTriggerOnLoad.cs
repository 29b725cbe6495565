/*
 * Makes a data trigger also evaluate when its element loads: attaching hooks the Loaded event,
 * detaching unhooks it, and on load the binding value is briefly replaced, then re-read from its
 * source.
 */
using System.Windows;
using Microsoft.Expression.Interactivity.Core;
using System.Windows.Data;

namespace Bootstrapper.Ui
{
    public class DataTriggerOnLoad : Microsoft.Expression.Interactivity.Core.DataTrigger
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            var item = this.AssociatedObject as FrameworkElement;
            if (item != null)
            {
                item.Loaded += this.ItemOnLoaded;
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            var item = this.AssociatedObject as FrameworkElement;
            if (item != null)
            {
                item.Loaded -= this.ItemOnLoaded;
            }
        }

        private void ItemOnLoaded(object i_Sender, RoutedEventArgs i_RoutedEventArgs)
        {
            var exp = BindingOperations.GetBindingExpression(this, PropertyChangedTrigger.BindingProperty);

            // A fresh object never equals the prior value, so a change registers; SetCurrentValue
            // keeps the binding, which UpdateTarget then re-reads.
            this.SetCurrentValue(PropertyChangedTrigger.BindingProperty, new object());
            if (exp != null)
            {
                exp.UpdateTarget();
            }
        }
    }
}
