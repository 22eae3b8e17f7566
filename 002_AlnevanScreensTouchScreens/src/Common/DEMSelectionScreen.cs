/*
 * A dialog-style form with no control box or resize buttons, centred on screen, whose only content
 * is the selection control docked to fill it.
 */
using System.Windows.Forms;

using Alnevan.Logex.Utilities;
using Alnevan.Logex.BusinessLogic;

using Produmex.Foundation.WinGui.TouchScreen;
using Produmex.Foundation.Data;
using Produmex.Sbo.Logex.Data;
using Produmex.Foundation.Globalization;
using Alnevan.Logex.BusinessLogic.Definitions;
using Produmex.Foundation.Barcode;

namespace Alnevan.Screens.TouchScreens.Common 
{
    public partial class DEMSelectionScreen : Form{
        public DEMSelectionScreen()
        {
			InitializeComponent();
		}
	}
}
