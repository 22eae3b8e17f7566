// Stand-in for the outside Produmex slim-screen framework: the base of every touch screen.
using System;
using System.Drawing;
using System.Windows.Forms;
using Produmex.Foundation.Globalization;

namespace Produmex.Foundation.SlimScreen.WinGui
{
    /// <summary>
    /// The toolbar buttons a screen shows.
    /// </summary>
    [Flags]
    public enum ToolBarButtons
    {
        None = 0,
        Back = 1,
        Forward = 2,
        Keyboard = 4,
        CounterVisible = 8
    }
}

namespace Produmex.Foundation.SlimScreen.WinGui.TouchScreen
{
    using Produmex.Foundation.SlimScreen.WinGui;

    /// <summary>
    /// A touch screen: its title on top, a message line below it, and a toolbar at the bottom whose
    /// buttons call Back and Forward or show and hide the on-screen keyboard. Keys typed into any
    /// of its controls go to InterceptKeyPress and InterceptKeyDown; F5 refreshes the content.
    /// </summary>
    public class BaseScreen : UserControl
    {
        /// <summary>
        /// Where the host's on-screen keyboard goes; hidden until the Keyboard button shows it.
        /// </summary>
        protected Panel m_keyboard;

        private readonly Label m_lblTitle;
        private readonly Label m_lblMessage;
        private readonly FlowLayoutPanel m_toolBar;
        private readonly Button m_btnBack;
        private readonly Button m_btnForward;
        private readonly Button m_btnKeyboard;

        public BaseScreen()
        {
            m_keyboard = new Panel { Name = "m_keyboard", Visible = false, BorderStyle = BorderStyle.FixedSingle, BackColor = Color.Gainsboro };
            m_lblTitle = new Label { Name = "m_lblTitle", Dock = DockStyle.Top, Height = 80, Font = new Font("Verdana", 20F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            m_lblMessage = new Label { Name = "m_lblMessage", Dock = DockStyle.Top, Height = 30, Visible = false, TextAlign = ContentAlignment.MiddleCenter };
            m_toolBar = new FlowLayoutPanel { Name = "m_toolBar", Dock = DockStyle.Bottom, Height = 60, FlowDirection = FlowDirection.RightToLeft };
            m_btnForward = AddToolButton("m_btnForward", "Forward", (sender, e) => Forward());
            m_btnBack = AddToolButton("m_btnBack", "Back", (sender, e) => Back());
            m_btnKeyboard = AddToolButton("m_btnKeyboard", "Keyboard", (sender, e) =>
            {
                m_keyboard.Visible = !m_keyboard.Visible;
                m_keyboard.BringToFront();
            });
            Controls.Add(m_keyboard);
            Controls.Add(m_lblMessage);
            Controls.Add(m_lblTitle);
            Controls.Add(m_toolBar);
            EnableToolBarButtons(ToolBarButtons.None);
        }

        /// <summary>
        /// The size of the touch screens the screens are laid out for.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(1024, 768); }
        }

        public string Title
        {
            get { return m_lblTitle.Text; }
            set { m_lblTitle.Text = value; }
        }

        public Localizer ScreenLocalizer { get; set; }

        /// <summary>
        /// The key of an error to show as soon as the screen opens.
        /// </summary>
        public string InitialErrorKey { get; set; }

        public string LocalizationKey { get; set; }

        /// <summary>
        /// Whether scanned GS1-128 codes are accepted.
        /// </summary>
        public bool AllowGS1_128 { get; set; }

        public Color ErrorBackColor { get; set; }

        public Color MessageBackColor { get; set; }

        public Color ScreenMenuBackColor
        {
            get { return m_toolBar.BackColor; }
            set { m_toolBar.BackColor = value; }
        }

        protected void EnableToolBarButtons(ToolBarButtons buttons)
        {
            m_btnBack.Visible = (buttons & ToolBarButtons.Back) != 0;
            m_btnForward.Visible = (buttons & ToolBarButtons.Forward) != 0;
            m_btnKeyboard.Visible = (buttons & ToolBarButtons.Keyboard) != 0;
        }

        /// <summary>
        /// The text of a key in the screen's localizer, else the GUI localizer; with neither, or no
        /// text, the key itself.
        /// </summary>
        protected string GetMessage(string key)
        {
            Localizer localizer = ScreenLocalizer ?? Localizer.GUILocalizer;
            return localizer == null ? key : localizer.ResourceStore.GetValue<string>(key);
        }

        /// <summary>
        /// Shows the message on the screen's message line, in the error colour unless it is only a
        /// warning.
        /// </summary>
        protected void NotifyInvalidInput(string message, bool isWarning)
        {
            m_lblMessage.Text = message;
            m_lblMessage.BackColor = isWarning ? MessageBackColor : ErrorBackColor;
            m_lblMessage.Visible = true;
        }

        /// <summary>
        /// Clears the message line and hides the keyboard before the screen replies to its host.
        /// </summary>
        protected void PrepareToSendReply()
        {
            m_lblMessage.Visible = false;
            m_keyboard.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!string.IsNullOrEmpty(InitialErrorKey))
            {
                NotifyInvalidInput(GetMessage(InitialErrorKey), false);
            }
            base.OnLoad(e);
        }

        protected virtual void Back()
        {
        }

        protected virtual void Forward()
        {
        }

        protected virtual void RefreshContent()
        {
        }

        public virtual void InterceptKeyPress(KeyPressEventArgs e)
        {
        }

        public virtual void InterceptKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshContent();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            RouteKeys(e.Control);
            base.OnControlAdded(e);
        }

        private void RouteKeys(Control control)
        {
            control.KeyPress += (sender, e) => InterceptKeyPress(e);
            control.KeyDown += (sender, e) => InterceptKeyDown(e);
            control.ControlAdded += (sender, e) => RouteKeys(e.Control);
            foreach (Control child in control.Controls)
            {
                RouteKeys(child);
            }
        }

        private Button AddToolButton(string name, string text, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Size = new Size(120, 50), Font = new Font("Verdana", 12F) };
            button.Click += click;
            m_toolBar.Controls.Add(button);
            return button;
        }
    }
}
