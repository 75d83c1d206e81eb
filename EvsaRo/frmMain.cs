/*
 * Declares the main Windows Forms form, holding an OLE DB provider name and a version string as
 * constants.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace EvsaRo
{
    public partial class frmMain : Form
    {
        #region Global Constants, Variables & Structures

        private const string C_PROVIDER_NAME = "Microsoft.Jet.OleDb.4.0";
        private const string C_VERSION = "1.0a";

        #endregion

    }
}
