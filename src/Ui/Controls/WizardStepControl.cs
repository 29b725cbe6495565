/*
 * A templated control that shows a wizard's steps, the current step and a product version, all
 * passed in through dependency properties. In a designer, the constructor fills Steps with each
 * public static field of UISteps so the template has sample data. At run time the constructor
 * leaves Steps alone, and it has to be set or bound.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI.Controls
{
    /// <summary>The wizard steps control.</summary>
    public class WizardStepControl : Control
    {
        #region members #######################################################
        /// <summary>The steps dependency property.</summary>
        public static readonly DependencyProperty StepsProperty = DependencyProperty.Register("Steps", typeof(ObservableCollection<IWizardStep>), typeof(WizardStepControl), new PropertyMetadata(new ObservableCollection<IWizardStep>()));
        /// <summary>The current step dependency property.</summary>
        public static readonly DependencyProperty CurrentStepProperty = DependencyProperty.Register("CurrentStep", typeof(IWizardStep), typeof(WizardStepControl));
        /// <summary>The product version text dependecy property.</summary>
        public static readonly DependencyProperty ProductVersionProperty = DependencyProperty.Register("ProductVersion", typeof(System.Version), typeof(WizardStepControl));
        #endregion members

        #region "constructors and finalizers" #################################
        /// <summary>Initializes static data.</summary>
        static WizardStepControl() =>
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WizardStepControl), new FrameworkPropertyMetadata(typeof(WizardStepControl)));
        /// <summary>Initializes a new instance of a wizard step control.</summary>
        public WizardStepControl()
        {
            // Reading the default of the design-mode property from the base metadata gives true
            // inside a designer and false at run time.
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            {
                // Empties the collection that Steps currently returns before filling it, so the
                // sample entries are not appended to existing ones.
                Steps.Clear();
                // Each public static field of UISteps is read by reflection; a field whose value
                // is not an IWizardStep is added as null because of the as cast.
                foreach (var step in typeof(UISteps).GetFields(BindingFlags.Public | BindingFlags.Static))
                    Steps.Add(step.GetValue(null) as IWizardStep);
            }
        }
        #endregion "constructors and finalizers"
        #region properties ####################################################
        /// <summary>Gets or sets the steps.</summary>
        public ObservableCollection<IWizardStep> Steps { get => (ObservableCollection<IWizardStep>)GetValue(StepsProperty); set => SetValue(StepsProperty, value); }
        /// <summary>Gets or sets the current step.</summary>
        public IWizardStep CurrentStep { get => (IWizardStep)GetValue(CurrentStepProperty); set => SetValue(CurrentStepProperty, value); }
        /// <summary>Gets or sets the product version.</summary>
        public System.Version ProductVersion { get => (System.Version)GetValue(ProductVersionProperty); set => SetValue(ProductVersionProperty, value); }
        #endregion properties
    }
}
