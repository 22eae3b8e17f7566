/*
 * Code-behind for a scale indicator that shows an incoming weight, a tare weight and status
 * ellipses. The host pushes readings in through the string and bool properties; each setter stores
 * the value, raises PropertyChanged under its own name and, for motion, stability and tare,
 * toggles a visual element. Clicks on the weight, the tare button and the tare field, and moves of
 * the weight slider, are re-raised as plain events with the original sender and arguments.
 */
using Produmex.Foundation.Diagnostics;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Alnevan.UserControls
{
    public partial class ScalesIndicatorWPFCtrl : UserControl, INotifyPropertyChanged
    {
        private static readonly ILog s_log = LogProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// As a static readonly false, this keeps the weight emulator slider hidden in every
        /// instance.
        /// </summary>
        internal static readonly bool debug = false;

        private bool m_zeroEllipse = false;
        private bool m_stableEllipse = false;
        private bool m_movementEllipse = false;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IncomingWeightClicked;
        public event EventHandler TareButtonClicked;
        public event EventHandler TareTextBoxClicked;
        public event EventHandler TrackBarValueChanged;

        public void OnPropertyChanged(string property)
        {
            // With no subscribers the notification is skipped.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        public ScalesIndicatorWPFCtrl()
        {
            InitializeComponent();

            if (!debug)
            {
                // Hidden keeps the slider's layout space, unlike Collapsed.
                tbWeightEmulator.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        public string IncomingWeight
        {
            get { return this.incomingWeight.Content.ToString(); }
            set { this.incomingWeight.Content = value; }
        }

        public string TareWeight
        {
            get { return this.txtTareWeight.Content?.ToString(); }
            set 
            {
                this.txtTareWeight.Content = value;
                // The notification name is "TareWeightEntered", not "TareWeight", so listeners
                // must match that name.
                OnPropertyChanged("TareWeightEntered");

                // Only null, empty and exactly "0" hide the gross/net marker; values such as "0.0"
                // or " 0" count as a tare and show it.
                if (string.IsNullOrEmpty(value) || value == "0")
                {
                    GROSSNET.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    GROSSNET.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        public bool isMotion
        {
            get { return m_movementEllipse; }
            set
            {
                m_movementEllipse = value;
                // Raised as "Motion" rather than under the property name isMotion; isStable and
                // isZero likewise use "Stable" and "Zero".
                OnPropertyChanged("Motion");

                if (value)
                {
                    movementEllipse.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    movementEllipse.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }

        public bool isStable
        {
            get { return m_stableEllipse; }
            set
            {
                m_stableEllipse = value;
                OnPropertyChanged("Stable");

                if (value)
                {
                    stableEllipse.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    stableEllipse.Visibility = System.Windows.Visibility.Hidden;
                }

            }
        }

        public bool isZero
        {
            get { return m_zeroEllipse; }
            set
            {
                m_zeroEllipse = value;
                // Unlike isMotion and isStable, this setter changes no element's visibility and
                // only stores the flag and notifies.
                OnPropertyChanged("Zero");
            }
        }

        public String TrackbarWeightEmulator
        {
            // The slider's double Value is formatted with the current culture, so 12.5 may come
            // out as "12.5" or "12,5".
            get { return tbWeightEmulator.Value.ToString(); }
        }

        public void IncomingWeight_Click(object sender, MouseButtonEventArgs e)
        {
            if (this.IncomingWeightClicked != null)
            {
                // The original sender and mouse arguments pass through unchanged, so subscribers
                // see the clicked element rather than this control.
                this.IncomingWeightClicked(sender, e);
            }
        }

        private void btnTare_Click(object sender, RoutedEventArgs e)
        {
            if (this.TareButtonClicked != null)
            {
                this.TareButtonClicked(sender, e);
            }
        }

        private void txtTare_Click(object sender, MouseButtonEventArgs e)
        {
            if (this.TareTextBoxClicked != null)
            {
                this.TareTextBoxClicked(sender, e);
            }
        }

        private void tbWeightEmulator_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.TrackBarValueChanged != null)
            {
                this.TrackBarValueChanged(sender, e);
            }
        }
    }

}
