using Produmex.Foundation.Diagnostics;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Reflection;

namespace Alnevan.UserControls
{
    /// <summary>
    /// Interaction logic for ScalesIndicatorWPFCtrl.xaml
    /// </summary>
    public partial class ScalesIndicatorWPFCtrl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        private static readonly ILog s_log = LogProvider.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// TRANSLATIONS [EN]: Internal bool used to debug occasional UI crashes.
        /// When debug is changed the errors are detailed. 
        /// 
        /// TRANSLATIONS [ES]: Variable interna usada para depurar errores ocacionales
        /// de la UI. When debug esta a "true" los errores seran mas detallados.
        /// </summary>
        internal static readonly bool debug = true;

        private bool m_zeroEllipse;
        private bool m_stableEllipse;
        private bool m_movementEllipse;

        // -------------------- EVENTS & PROPERTIES CHANGED -------------------- //

        // Events for WPF properties.
#region PropertyChanged
        // Implementing INotifPropertyChanged interface.
        // -- Implementación necesaria para el evento PropertyChanged.
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event EventHandler IncomingWeightClicked;
        public event EventHandler TareButtonClicked;
        public event EventHandler TareTextBoxClicked;
        public event EventHandler ScalesSwitcherClicked;

        /// <summary>
        /// TRANSLATIONS [EN]:
        /// This function calls the OnPropertyChanged event, so the control gets updated
        /// 
        /// TRANSLATIONS [ES]:
        /// Esta función llama al event OnPerpertyChanged, para que se actualice el control
        /// cuando sea necesario.
        /// </summary>
        public void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
        }

        // Class constructor
        public ScalesIndicatorWPFCtrl()
        {
            InitializeComponent();
        }
#endregion

        // -------------------- CUSTOM CONTROL PROPERTIES z-------------------- //

#region CustomProperties
        /// <summary>
        /// TRANSLATION [EN]: PUBLIC NET-WEIGHT property, is the one for the incoming data 
        /// from the LPR. 
        /// When other class changes this value, the UI gets updated 
        /// 
        /// TRANSLATION [ES]: Características generales de la clase
        /// </summary>
        public string IncomingWeight
        {
            get
            {
                // Content must already be set; the XAML gives it "0" so the getter returns text
                // from the start.
                return this.incomingWeight.Content.ToString();
            }
            set
            {
                this.incomingWeight.Content = value;
            }
        }

        public string TareWeight
        {
            get
            {
                return this.txtTareWeight.Content?.ToString();
            }
            set
            {
                this.txtTareWeight.Content = value;
                // The notified name "TareWeightEntered" differs from the property name, so
                // bindings to TareWeight are not refreshed by it.
                OnPropertyChanged("TareWeightEntered");

                /// <summary>
                /// TRANSLATION [EN]: This if statement checks if there is a value inside
                /// the TareWeight textBox. If there is a value it shows the GROSS & NET 
                /// text, indicating that gross & net weights are being used.
                /// 
                /// TRANSLATION [ES]: Esta declaración if comprueba si hay una entrada en
                /// el textBox de Tara. Si existe un valor, mostrara "GROSS & NET", indicando
                /// que los pesos bruto y neto estan están siendo utilizados.
                /// </summary>
                if (String.IsNullOrEmpty(value) || value == "0")
                {
                    GROSSNET.Visibility = Visibility.Collapsed;
                }
                else
                {
                    GROSSNET.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This property is to show if there is movement.
        /// 
        /// PROPERTY TO QUERY MOTION
        /// TRANSLATION [ES]: Esta propiedad es para mostrar si detecta movimiento o no. 
        /// </summary>
        public bool isMotion
        {
            get
            {
                return this.m_movementEllipse;
            }
            set
            {
                this.m_movementEllipse = value;
                // Motion, Stable and Zero are raised under names that differ from the property
                // names, so listeners must match these strings.
                OnPropertyChanged("Motion");
            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This property is to check if the weight is stable.
        /// 
        /// TRANSLATION [ES] Esta propiedad es para comprobar si el peso es estable.
        /// 
        /// PROPERTY TO VALIDATE STABILITY
        /// </summary>
        public bool isStable
        {
            get
            {
                return this.m_stableEllipse;
            }
            set
            {
                this.m_stableEllipse = value;
                OnPropertyChanged("Stable");
            }
        }


        /// <summary>
        /// TRANSLATION [EN]: This property is to check if the weight is zero.
        /// 
        /// TRANSLATION [ES]: Esta propiedad es para comprobar si el peso es cero.
        /// 
        /// PROPERTY TO VALIDATE IF IT IS ZERO
        /// </summary>
        /// 
        public bool isZero
        {
            get
            {

                return this.m_zeroEllipse;
            }
            set
            {
                this.m_zeroEllipse = value;
                OnPropertyChanged("Zero");
            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This property is to check if the IncomingWeight has been written manually or 
        /// is sent from the LPR. If it's true, it changes the background of the textBox 'IncomingWeight' into
        /// blue. If false it is white again.
        /// 
        /// TRANSLATION [ES]: This property is to check if the IncomingWeight has been written manually or 
        /// is sent from the LPR. If it's true, it changes the background of the textBox 'IncomingWeight' 
        /// into blue. If false it is white again.
        /// </summary>
        private bool m_manualWeight;
        public bool isManualWeight
        {
            get
            {
                return this.m_manualWeight;
            }
            set
            {
                this.m_manualWeight = value;
                OnPropertyChanged("ManualWeight");
                // A manual weight is marked by a light blue background; a weight from the scale
                // returns it to white.
                if (this.m_manualWeight)
                {
                    this.incomingWeight.Background = System.Windows.Media.Brushes.LightBlue;
                }
                else
                {
                    this.incomingWeight.Background = System.Windows.Media.Brushes.White;
                }
            }
        }
#endregion

        /// <summary>
        /// TRANSLATION [EN]: This is the incoming weight click event, when the 
        /// user clicks on the incoming weight box, it calls it by function.
        /// The type of click used for this is a mouse click.
        /// 
        /// TRANSLATION [ES]: Este es el evento click del peso entrante, cuando el usuario 
        /// haga click en la caja de peso entrante, la llamara por función.
        /// El tipo de click utilizado para esto es por ratón.
        /// </summary>
        public void IncomingWeight_Click(object sender, RoutedEventArgs e)
        {
            // Checking if the event is != null
            if (this.IncomingWeightClicked != null)
            {
                IncomingWeightClicked(sender, e);
            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the btnTare click event, when the user
        /// click on the 'Tare' 'Square' button, it calls it by function.
        /// The type of click used for this is a mouse click.
        /// 
        /// TRANSLATION [ES]: This is the btnTare click event, when the user
        /// click on the 'Tare' 'Square' button, it calls it by function.
        /// The type of click used for this is a mouse click.
        /// </summary>
        private void btnTare_Click(object sender, RoutedEventArgs e)
        {
            // Checking if the event is != null
            if (this.TareButtonClicked != null)
            {
                TareButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the txtTare click event (the text box),
        /// when the user clicks on the TareWeight textBox it calls it.
        /// The type of click used for this is a mouse click.
        /// 
        /// TRANSLATION [ES]: Este es el evento click de la caja de txtTare,
        /// cuando el usuario haga click en el txtTare lo llamará por función.
        /// El tipo de click utilizado para esto es por ratón.
        /// </summary>
        private void txtTare_Click(object sender, RoutedEventArgs e)
        {
            // Checking if the event is != null
            if (this.TareTextBoxClicked != null)
            {
                TareTextBoxClicked(sender, e);
            }
        }


        /// <summary>
        /// TRANSLATION [EN]: This is the incoming weight click event, when the 
        /// user clicks on the incoming weight box, it calls it by function.
        /// The type of click used for this is a touch on the screen.
        /// 
        /// TRANSLATION [ES]: Este es el evento click del peso entrante, cuando el usuario 
        /// haga click en la caja de peso entrante, la llamara por función.
        /// El tipo de click utilizado para esto es tocando la pantalla.
        /// </summary>
        public void IncomingWeight_TouchDownClick(object sender, TouchEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
                return;

            // Capturing the touch keeps TouchUp routed to this element even if the finger slides
            // off, so the matching release always runs.
            element.CaptureTouch(e.TouchDevice);

            // Checking if the event is != null
            if (this.IncomingWeightClicked != null)
            {
                IncomingWeightClicked(sender, e);
            }

            // Marking the touch handled stops WPF from promoting it to a mouse event, which would
            // raise IncomingWeightClicked a second time through the MouseDown handler.
            e.Handled = true;
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the incoming weight TouchUp event.
        /// The type of click used for this is a touch on the screen.
        /// 
        /// TRANSLATION [ES]: Este es el evento TouchUp del peso entrante.
        /// El tipo de click utilizado para esto es tocando la pantalla.
        /// </summary>
        public void IncomingWeight_TouchUpClick(object sender, TouchEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
                return;

            // Releases the capture taken on TouchDown; without it the element keeps receiving that
            // touch device's input.
            element.ReleaseTouchCapture(e.TouchDevice);

            e.Handled = true;
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the btnTare click event (the 'Tare' button),
        /// when the user clicks on the 'Tare' button it calls it.
        /// The type of click used for this is a touch on the screen.
        /// 
        /// TRANSLATION [ES]: Este es el evento click del botón 'Tare',
        /// cuando el usuario haga click en el botón lo llamará por función.
        /// El tipo de click utilizado para esto es tocando la pantalla.
        /// </summary>
        private void btnTare_TouchDownClick(object sender, TouchEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
                return;

            element.CaptureTouch(e.TouchDevice);

            // Checking if the event is != null
            if (this.TareButtonClicked != null)
            {
                // Like the other touch handlers, the event is raised on TouchDown, not on release,
                // and the touch is marked handled so the mouse-promoted Click does not raise it
                // again.
                TareButtonClicked(sender, e);
            }

            e.Handled = true;
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the btnTare  TouchUp event.
        /// The type of click used for this is a touch on the screen.
        /// 
        /// TRANSLATION [ES]: Este es el evento TouchUp del btnTare.
        /// El tipo de click utilizado para esto es tocando la pantalla.
        /// </summary>
        public void btnTare_TouchDUpClick(object sender, TouchEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
                return;

            element.ReleaseTouchCapture(e.TouchDevice);

            e.Handled = true;
        }
        /// <summary>
        /// TRANSLATION [EN]: This is the txtTare click event (the text box),
        /// when the user clicks on the TareWeight textBox it calls it.
        /// The type of click used for this is a touch on the screen.
        /// 
        /// TRANSLATION [ES]: Este es el evento click de la caja de txtTare,
        /// cuando el usuario haga click en el txtTare lo llamará por función.
        /// El tipo de click utilizado para esto es tocando la pantalla.
        /// </summary>
        private void txtTare_TouchDownClick(object sender, TouchEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
                return;

            element.CaptureTouch(e.TouchDevice);

            // Checking if the event is != null
            if (this.TareTextBoxClicked != null)
            {
                TareTextBoxClicked(sender, e);
            }

            e.Handled = true;
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the txtTare TouchUp event (the text box).
        /// The type of click used for this is a touch on the screen.
        /// 
        /// TRANSLATION [ES]: Este es el evento TouchUp de la caja de txtTare.
        /// El tipo de click utilizado para esto es tocando la pantalla.
        /// </summary>
        public void txtTare_TouchUpClick(object sender, TouchEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
                return;

            element.ReleaseTouchCapture(e.TouchDevice);

            e.Handled = true;
        }

        // Property of the switcher tgbSwitchScales.IsChecked
        private bool m_tgbSwitchScales_IsChecked = false;

        public bool tbSwitchScalesIsChecked
        {
            get
            {
                return m_tgbSwitchScales_IsChecked;
            }
            set
            {
                this.m_tgbSwitchScales_IsChecked = value;
                // Setting this property only stores the flag and notifies; it does not check or
                // uncheck the toggle button itself.
                OnPropertyChanged("tbSwitchScalesIsChecked");

            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the chkSwitchScales click event (The button which changes
        /// the attribute 'Active' in the CostingScales table). 
        /// 
        /// TRANSLATION [ES]: Esta documentación pertence al evento click del botón chkSwitchScales
        /// el cual cambia el atributo 'Active' de la tabla CostingScales.
        /// </summary>
        private void chkSwitchScales_Checked(object sender, RoutedEventArgs e)
        {
            // The caption tracks the checked state: checked means S.2, unchecked means S.1.
            this.tgbSwitchScales.Content = "S.2";
            this.m_tgbSwitchScales_IsChecked = true;
            // Checking if the event is != null 
            if (this.ScalesSwitcherClicked != null)
            {
                // The sender passed to subscribers is a boxed bool carrying the new scale state,
                // not the toggle button, so handlers must cast sender to bool.
                ScalesSwitcherClicked(true, e);
            }
        }

        /// <summary>
        /// TRANSLATION [EN]: This is the chkSwitchScales click event (The button which changes
        /// the attribute 'Active' in the CostingScales table). 
        /// 
        /// TRANSLATION [ES]: Esta documentación pertence al evento click del botón chkSwitchScales
        /// el cual cambia el atributo 'Active' de la tabla CostingScales.
        /// </summary>
        private void chkSwitchScales_UnChecked(object sender, RoutedEventArgs e)
        {
            this.tgbSwitchScales.Content = "S.1";
            this.m_tgbSwitchScales_IsChecked = false;
            // Checking if the event is != null
            if (this.ScalesSwitcherClicked != null)
            {
                ScalesSwitcherClicked(false, e);
            }
        }

        // Property of the switcher tgbSwitchScales.Visible
        private bool m_tgbSwitchScales_Visible = false;

        public bool tgbSwitchScales_Visible
        {
            get
            {
                return m_tgbSwitchScales_Visible;
            }
            set
            {
                this.m_tgbSwitchScales_Visible = value;
                OnPropertyChanged("tgbVisible");

                if (m_tgbSwitchScales_Visible)
                {
                    this.tgbSwitchScales.Visibility = Visibility.Visible;
                }
                else
                {
                    // Hidden, not Collapsed, keeps the last grid column's width reserved so the
                    // other columns do not shift when the switch appears.
                    this.tgbSwitchScales.Visibility = Visibility.Hidden;
                }
            }
        }
    }
}
