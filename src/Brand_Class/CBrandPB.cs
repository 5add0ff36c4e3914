/*
 * A brand subclass. After the base constructor sets the default brand's values, it overwrites the
 * title, brand name and all three colors. It reports CALMELIXBELL from GetBrandValue. It overrides
 * the background, label, button-set and info-icon getters to return _PB resources, keeping the
 * base rule that only a DPIValue of exactly 120 selects the _120 or 24x24 variant. The tip icons,
 * the optical drive icon, ReplaceAcereRecoveryWording and BrandColorValue are inherited, so they
 * show base images but use this class's name and color. The CD/DVD label builder is replaced so
 * that a CD count equal to eRyConstants.OVER_CD_CAPACITY drops the CD part of the text.
 */
using System;
using System.Collections.Generic;
using System.Drawing; //Image
using MelvoMex.TextResource;   // for Brand TextResource
using MelvoMex.ENUM;           // for Brand Enum
using Microsoft.Win32;
using MelvoMex.Properties;

namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// GetBrandFnObj creates this class for the matching registry value and then sets its DPI.
    /// Constructed directly, it keeps the base DPI of 96.
    /// </summary>
    public class CBrandPB : MelvoMex.Brand_Class.CBrandBase
    {
        public CBrandPB()
            : base()
        {
            // base() has already run, so these assignments replace the base values. m_nDPI and
            // m_nOS_DPI keep the base defaults of 96.
            m_szTitle = "Calmelix Bell Recovery Management";
            m_szBrandName = "Calmelix Bell";
            // This is the color BrandColorValue returns for this brand.
            m_colorBrand = Color.Black;
            // Light greys. As in the base class, the _P color is the darker of the two.
            m_colorButton_P = System.Drawing.Color.FromArgb(225, 225, 225);
            m_colorButton_H = System.Drawing.Color.FromArgb(235, 235, 235);
        }
        /// <summary>
        /// Returns a constant rather than reading the registry, so the value cannot change after
        /// the object is built.
        /// </summary>
        public override ENUM.PLATFORM_BRAND GetBrandValue
        {
            get
            {
                // This is the same enum value that GetBrandFnObj maps to this class.
                return ENUM.PLATFORM_BRAND.CALMELIXBELL;
            }
        }
        /// <summary>
        /// A CD count of eRyConstants.OVER_CD_CAPACITY means no CD count is shown. The DVDNeed text
        /// is used instead, and its first %s gets the DVD count.
        /// </summary>
        public override string SetCDDVDLabel4UserControl_SelectODD(int CDNeed, int DVDNeed)
        {
            String label = "";
            int i = 0;

            // The template is chosen before any substitution. With a normal CD count this method
            // behaves exactly like the base version. For example, with CDNeed 3 and DVDNeed 23 the
            // combined text gets "3" and then "2~3". With CDNeed equal to OVER_CD_CAPACITY and
            // DVDNeed 5, "5" goes into the DVD text.
            if (CDNeed != eRyConstants.OVER_CD_CAPACITY)// CD Need
            {
                label = MelvoMex.TextResource.MyTextResource.CDDVDNeed;
            }
            else
            {
                label = MelvoMex.TextResource.MyTextResource.DVDNeed;
            }

            // CD
            i = label.IndexOf("%s");
            // The OVER_CD_CAPACITY check is repeated here so that the first %s of the DVD-only text
            // is left for the DVD count.
            if (CDNeed != eRyConstants.OVER_CD_CAPACITY && i != -1)
            {
                // Same in-place swap as the base: remove the two characters at i and insert the
                // number at that position.
                label = label.Remove(i, "%s".Length);
                label = label.Insert(i, CDNeed.ToString());
            }
            // DVD
            i = label.IndexOf("%s");
            // Reached with the first placeholder of the DVD-only text, or the second placeholder
            // of the combined text. If no %s remains, the label is returned with only the CD count
            // filled in, or unchanged.
            if (i != -1)
            {
                label = label.Remove(i, "%s".Length);
                string szDVDNeeded;
                // Same packing as the base: 47 becomes "4~7", while 10 stays "10".
                if (DVDNeed > 10)
                {
                    szDVDNeeded = (DVDNeed / 10).ToString() + "~" + (DVDNeed % 10).ToString();
                }
                else
                {
                    szDVDNeeded = DVDNeed.ToString();
                }
                label = label.Insert(i, szDVDNeeded);
            }

            return label;
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetBackgroundImg()
        {
            // The background is the only single image this class replaces. The tip and optical
            // drive icons keep their base versions.
            if (Is120DPIValue)
            {
                return Resources.eRecovery_Calmelixbell_Bg_120;
            }
            else
            {
                return Resources.eRecovery_Calmelixbell_Bg;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetBackupLabel_Img()
        {
            // Keeps the base split of 24x24 at 120 DPI and 20x20 otherwise, but returns the _PB
            // label resources.
            if (Is120DPIValue)
            {
                return Resources.Backup_24x24_PB;
            }
            else
            {
                return Resources.Backup_20x20_PB;
            }
        }
        public override Image GetRestoreLabel_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Restore_24x24_PB;
            }
            else
            {
                return Resources.Restore_20x20_PB;
            }
        }
        public override Image GetSettingsLabel_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Settings_24x24_PB;
            }
            else
            {
                return Resources.Settings_20x20_PB;
            }
        }
        public override Image GetHelpLabel_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Help_24x24_PB;
            }
            else
            {
                return Resources.Help_20x20_PB;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetBackupFD_D_Img()
        {
            // Each of the four button sets is overridden in full, so every state of a button uses
            // a _PB image.
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_D_PB_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_D_PB;
            }
        }
        public override Image GetBackupFD_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_H_PB_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_H_PB;
            }
        }
        public override Image GetBackupFD_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_N_PB_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_N_PB;
            }
        }
        public override Image GetBackupFD_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_P_PB_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_P_PB;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetBackupApp_D_Img()
        {
            // The BackupDrives set, with the same _120 rule.
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_D_PB_120;
            }
            else
            {
                return Resources.BackupDrives_D_PB;
            }
        }
        public override Image GetBackupApp_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_H_PB_120;
            }
            else
            {
                return Resources.BackupDrives_H_PB;
            }
        }
        public override Image GetBackupApp_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_N_PB_120;
            }
            else
            {
                return Resources.BackupDrives_N_PB;
            }
        }
        public override Image GetBackupApp_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_P_PB_120;
            }
            else
            {
                return Resources.BackupDrives_P_PB;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetRestoreFull_D_Img()
        {
            // The FullyRestore set, with the same _120 rule.
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_D_PB_120;
            }
            else
            {
                return Resources.FullyRestore_D_PB;
            }
        }
        public override Image GetRestoreFull_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_H_PB_120;
            }
            else
            {
                return Resources.FullyRestore_H_PB;
            }
        }
        public override Image GetRestoreFull_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_N_PB_120;
            }
            else
            {
                return Resources.FullyRestore_N_PB;
            }
        }
        public override Image GetRestoreFull_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_P_PB_120;
            }
            else
            {
                return Resources.FullyRestore_P_PB;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetRestorePartially_D_Img()
        {
            // The PartiallyRestore set, with the same _120 rule.
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_D_PB_120;
            }
            else
            {
                return Resources.PartiallyRestore_D_PB;
            }
        }
        public override Image GetRestorePartially_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_H_PB_120;
            }
            else
            {
                return Resources.PartiallyRestore_H_PB;
            }
        }
        public override Image GetRestorePartially_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_N_PB_120;
            }
            else
            {
                return Resources.PartiallyRestore_N_PB;
            }
        }
        public override Image GetRestorePartially_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_P_PB_120;
            }
            else
            {
                return Resources.PartiallyRestore_P_PB;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetReinstallDrv_D_Img()
        {
            // The ReinstallDrivers set, with the same _120 rule.
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_D_PB_120;
            }
            else
            {
                return Resources.ReinstallDrivers_D_PB;
            }
        }
        public override Image GetReinstallDrv_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_H_PB_120;
            }
            else
            {
                return Resources.ReinstallDrivers_H_PB;
            }
        }
        public override Image GetReinstallDrv_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_N_PB_120;
            }
            else
            {
                return Resources.ReinstallDrivers_N_PB;
            }
        }
        public override Image GetReinstallDrv_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_P_PB_120;
            }
            else
            {
                return Resources.ReinstallDrivers_P_PB;
            }
        }
        //------------------------------------------------------------------------------------------------
        public override Image GetInfoIconH_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_H_PB_120;
            }
            else
            {
                return Resources.Info_Icon_H_PB;
            }
        }
        public override Image GetInfoIconE_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_E_PB_120;
            }
            else
            {
                return Resources.Info_Icon_E_PB;
            }
        }
        public override Image GetInfoIconEx_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_Ex_PB_120;
            }
            else
            {
                return Resources.Info_Icon_Ex_PB;
            }
        }
        public override Image GetInfoIconI_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_I_PB_120;
            }
            else
            {
                return Resources.Info_Icon_I_PB;
            }
        }
        public override Image GetInfoIconOK_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_OK_PB_120;
            }
            else
            {
                return Resources.Info_Icon_OK_PB;
            }
        }
    }
}
