/*
 * Lets the user pick an Euler angle letter (A, B or C) and one of 24 rotation conventions. The
 * conventions are held as dropdown texts like "XZX Rotating", and EulerConvention converts them to
 * and from a four-character code: 'S' or 'R' followed by the three axis letters. Accept and Cancel
 * click the buttons whose DialogResult is OK or Cancel, so code can close a modal instance with
 * either result.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Runtime.InteropServices;
using Veltelio.Postprocessor.CommonResources.Properties;

namespace Veltelio.Postprocessor.Controls.uicDialogs
{
    [GuidAttribute("95C08818-C4EC-4cb8-B887-0CFBA983E1C6")]
    public partial class uicEulerConventionDlg : Form
    {
        public uicEulerConventionDlg()
        {
            InitializeComponent();

            string s_required_font = "Segoe UI";
            System.Drawing.Font useFont = new System.Drawing.Font(s_required_font, 8.25f);
            if (useFont.Name != s_required_font)
            {
                useFont = new System.Drawing.Font("Tahoma", 8.25f);
            }
            // Only the form font is set; the designer gives child controls no font of their own,
            // so they inherit it.
            this.Font = useFont;

            uicLocaliser.LocaliseControl(this);

            string s_static = "Static";
            string s_rotating = "Rotating";

            // Every entry must begin with its three axis letters and a space, then "Static" or
            // "Rotating"; EulerConvention relies on that layout. Trailing notes such as "
            // (default)" are harmless, since the getter reads only the first three characters and
            // the setter matches by prefix. The numbers on the right are one-based positions, so
            // "XYZ Static (default)" is SelectedIndex 0.
            comboConvention.Items.Add("XYZ " + s_static + " (default)");        // 1
            comboConvention.Items.Add("XYX " + s_static);                       // 2
            comboConvention.Items.Add("XZY " + s_static);                       // 3
            comboConvention.Items.Add("XZX " + s_static);                       // 4

            comboConvention.Items.Add("YZX " + s_static);                       // 5               
            comboConvention.Items.Add("YZY " + s_static);                       // 6           
            comboConvention.Items.Add("YXZ " + s_static);                       // 7
            comboConvention.Items.Add("YXY " + s_static);                       // 8

            comboConvention.Items.Add("ZXY " + s_static);                       // 9
            comboConvention.Items.Add("ZXZ " + s_static);                       // 10
            comboConvention.Items.Add("ZYX " + s_static);                       // 11
            comboConvention.Items.Add("ZYZ " + s_static);                       // 12

            // The rotating group is in a different axis order from the static group, so positions
            // do not pair up across the two groups.
            comboConvention.Items.Add("ZYX " + s_rotating);                     // 13
            comboConvention.Items.Add("XYX " + s_rotating);                     // 14
            comboConvention.Items.Add("YZX " + s_rotating + " (NASA Aeroplane)");  // 15
            comboConvention.Items.Add("XZX " + s_rotating);                     // 16

            comboConvention.Items.Add("XZY " + s_rotating);                     // 17
            comboConvention.Items.Add("YZY " + s_rotating);                     // 18
            comboConvention.Items.Add("ZXY " + s_rotating);                     // 19
            comboConvention.Items.Add("YXY " + s_rotating);                     // 20

            comboConvention.Items.Add("YXZ " + s_rotating);                     // 21
            comboConvention.Items.Add("ZXZ " + s_rotating);                     // 22
            comboConvention.Items.Add("XYZ " + s_rotating + " (Roll, Pitch, Yaw)"); // 23
            comboConvention.Items.Add("ZYZ " + s_rotating + " (NASA Aerospace)");  // 24


            // Preselects angle "A" and "XYZ Static (default)", so both getters have a selection to
            // read when the dialog opens.
            comboAngle.SelectedIndex = 0;
            comboConvention.SelectedIndex = 0;
        }

        public string EulerAngle
        {
            get
            {
                return comboAngle.Text;
            }
            set
            {
                comboAngle.Text = value;
            }
        }

        public string EulerConvention
        {
            get
            {
                // "Static" can never start at index 0 because the axis letters come first, so the
                // test is > 0; for example "YZX Rotating (NASA Aeroplane)" gives "R" plus "YZX",
                // that is "RYZX".
                string s = comboConvention.Text.IndexOf("Static") > 0 ? "S" : "R";
                return s + comboConvention.Text.Substring(0, 3);
            }
            set
            {
                // Strings are stored as e.g. RXZX.  
                // The actual string is e.g. XZX Rotating, stored in this form in the dropdown list.
                string s = value.Substring(1, 3) + " " + (value[0] == 'S' ? "Static" : "Rotating");
                // FindString matches the first item that starts with the text, ignoring case, so
                // "SXYZ" becomes "XYZ Static" and selects index 0. Any first character other than
                // 'S' means Rotating, and a value with no match sets the index to -1, which clears
                // the selection.
                comboConvention.SelectedIndex = comboConvention.FindString(s);
            }
        }

        public void Accept()
        {
            btnAccept.PerformClick();
        }

        public void Cancel()
        {
            btnCancel.PerformClick();
        }
    }
}
