/*
 * Optionally stores a brand word from the command line in the machine registry, then gets a brand
 * object for the screen's horizontal DPI and builds one window from its title, colour, background,
 * label text and drive icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoMex;
using MelvoMex.Brand_Class;
using Microsoft.Win32;

namespace BrandExample
{
    /// <summary>
    /// Example of the calling program's part: it stores the brand as the installer would, gets
    /// the brand object for the screen's DPI and shows one form in the brand's look.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Optional first argument: ALRIRIO, PELRAVO, GATEWAY, CALMELIXBELL or any other word.
            if (args.Length > 0)
            {
                // Writing under LocalMachine usually needs elevated rights; without them
                // CreateSubKey throws and the program ends before any window appears.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(eRyConstants.REG_KEY_PATH_FRAMEWORK))
                    key.SetValue(eRyConstants.REG_KEY_NAME_BRAND, args[0]);
            }

            int nDPI;
            // A graphics object for the null window handle describes the screen; DpiX is 96 at
            // 100% scaling, and the cast drops any fraction.
            using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
                nDPI = (int)screen.DpiX;
            CBrandBase brand = CBrandBase.GetBrandFnObj(nDPI);
            brand.OS_DPIValue = nDPI;

            Form form = new Form();
            form.Text = brand.m_szTitle;
            form.BackColor = brand.BrandColorValue;
            form.BackgroundImage = brand.GetBackgroundImg();
            // The 400 by 120 design size is scaled by the brand's rate, so a rate of 1.5 gives 600
            // by 180.
            form.ClientSize = new Size((int)(400 * brand.fOS_DPIRateValue), (int)(120 * brand.fOS_DPIRateValue));

            Label label = new Label();
            label.AutoSize = true;
            label.ForeColor = Color.White;
            // Transparent lets the form's background image show behind the text.
            label.BackColor = Color.Transparent;
            label.Location = new Point(12, 12);
            label.Text = brand.SetCDDVDLabel4UserControl_SelectODD(2, 23);
            form.Controls.Add(label);

            UIComponent.ComboBoxEx combo = new UIComponent.ComboBoxEx();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(12, 48);
            combo.Width = 240;
            combo.ImageList = new ImageList();
            // This icon becomes image index 0, which the first two items refer to.
            combo.ImageList.Images.Add(brand.GetODDIcon_Img());
            combo.Items.Add(new UIComponent.ComboBoxExItem("D: DVD-RW drive", 0));
            combo.Items.Add(new UIComponent.ComboBoxExItem("E: DVD-RW drive", 0));
            combo.Items.Add(new UIComponent.ComboBoxExItem("F: drive without an image"));
            combo.SelectedIndex = 0;
            form.Controls.Add(combo);

            Application.Run(form);
        }
    }
}
