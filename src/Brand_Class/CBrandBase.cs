/*
 * Supplies brand-specific text, colors and images for the UI, choosing between two image sets by
 * DPI. The static factory GetBrandFnObj calls GetBrand to read the brand from the registry, builds
 * the matching derived class, and stores a DPI of 96 or 120 on it. Callers then ask that object
 * for images and text. The virtual getters here return the default brand's resources, and each
 * picks the _120 variant only when DPIValue is exactly 120. A derived class such as CBrandPB
 * overwrites the title, name and colors in its constructor and overrides only the getters whose
 * images differ.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using MelvoMex.TextResource;   // for Brand TextResource
using MelvoMex.ENUM;           // for Brand Enum
using Microsoft.Win32;
using MelvoMex.Properties;

namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// Built directly, this class has the default brand's text and colors at 96 DPI. GetBrandFnObj
    /// never returns a plain CBrandBase; it always constructs a derived class.
    /// </summary>
    public class CBrandBase
    {
        /// <summary>
        /// Set by the constructor. A derived constructor runs after base() and overwrites it.
        /// </summary>
        public string m_szTitle = "";
        /// <summary>
        /// ReplaceAcereRecoveryWording substitutes this name into text, so a derived class's value
        /// changes every string passed through that method.
        /// </summary>
        public string m_szBrandName = "";
        /// <summary>
        /// These are public fields with no checks, so any caller can change the colors after
        /// construction. BrandColorValue simply returns m_colorBrand.
        /// </summary>
        public Color m_colorBrand;
        /// <summary>
        /// The _P and _H button colors are only stored here; no member of this class reads them.
        /// </summary>
        public Color m_colorButton_P;
        public Color m_colorButton_H;

        /// <summary>
        /// Controls image selection. Only the exact value 120 switches the getters to _120
        /// resources. GetBrandFnObj stores a requested value only if it is 96 or 120, so any other
        /// value leaves this default of 96.
        /// </summary>
        int m_nDPI = 96; //UI Dynamic Link Library DPI Value
        /// <summary>
        /// Kept apart from m_nDPI and never read by the image getters; it only feeds
        /// fOS_DPIRateValue. It stays 96 until a caller sets OS_DPIValue.
        /// </summary>
        int m_nOS_DPI = 96; //Windows DPI Setting Value

        public CBrandBase()
        {
            m_szTitle = "Alririo eRecovery Management";
            m_szBrandName = "Alririo";
            m_colorBrand = Color.FromArgb(64, 110, 22);
            m_colorButton_P = System.Drawing.Color.FromArgb(216, 232, 193);
            m_colorButton_H = System.Drawing.Color.FromArgb(226, 239, 206);
        }

        /// <summary>
        /// The setter stores any int, including zero or negative values, without a range check.
        /// </summary>
        public int OS_DPIValue
        {
            get
            {
                return m_nOS_DPI;
            }
            set
            {
                m_nOS_DPI = value;
            }
        }
        /// <summary>
        /// Scale factor against the 96 DPI baseline. The division is done in float, so 120 gives
        /// 1.25 and 144 gives 1.5 rather than an integer result of 1.
        /// </summary>
        public float fOS_DPIRateValue
        {
            get
            {
                return (float)m_nOS_DPI / 96;
            }
        }


        // Property
        public int DPIValue
        {
            get
            {
                return m_nDPI;
            }
            set
            {
                m_nDPI = value;
            }
        }
        /// <summary>
        /// Same scale as fOS_DPIRateValue, but for m_nDPI. When the value comes only from
        /// GetBrandFnObj this is 1.0 or 1.25, but the public setter allows any value.
        /// </summary>
        public float DPIRateValue
        {
            get
            {
                return (float)m_nDPI / 96;
            }
        }
        /// <summary>
        /// This is an exact equality test, not a threshold. A DPIValue of 144 or 110 returns false,
        /// so those settings get the 96 DPI images.
        /// </summary>
        protected bool Is120DPIValue
        {
            get
            {
                if (m_nDPI == 120)
                {
                    return true;
                }
                return false;
            }
        }
        //------------------------------------------------------------------------------------------------
        // Create Object
        public static CBrandBase GetBrandFnObj(int nDPIValue)
        {
            // Get Brand
            CBrandBase objBrand;
            // GetBrand returns the default brand when the registry has no usable value, so an
            // unreadable or unknown entry still produces a working object.
            ENUM.PLATFORM_BRAND brandType = GetBrand();
            // Maps each recognised brand value to its class. Any other enum value falls back to
            // the same class as the default brand.
            switch (brandType)
            {
                case ENUM.PLATFORM_BRAND.ALRIRIO:
                    objBrand = new CBrandAlririo();
                    break;
                case ENUM.PLATFORM_BRAND.GATEWAY:
                    objBrand = new CBrandGW();
                    break;
                case ENUM.PLATFORM_BRAND.PELRAVO:
                    objBrand = new CBrandeMa();
                    break;
                case ENUM.PLATFORM_BRAND.CALMELIXBELL:
                    objBrand = new CBrandPB();
                    break;
                default:
                    objBrand = new CBrandAlririo();
                    break;
            }

            // set dpi value
            if (nDPIValue == 96 || nDPIValue == 120)
                objBrand.DPIValue = nDPIValue;

            // The object has DPI 96 unless 120 was requested. OS DPI stays at 96 until the caller
            // sets OS_DPIValue.
            return objBrand;
        }
        // Using registry to specific OEM Brand img
        public static ENUM.PLATFORM_BRAND GetBrand()
        {
            // Reads the Brand value from a fixed subkey under HKEY_LOCAL_MACHINE and compares it
            // against four names. Every miss falls through to the final return of the default
            // brand: missing key, missing value, empty text or an unknown name.
            string szBrand = "";
            RegistryKey hklm = Registry.LocalMachine;
            if (null != hklm)
            {
                // Opened read-only. OpenSubKey returns null when the subkey does not exist, and
                // the check below handles that. A using statement with a null resource skips
                // disposal. Only the subkey is disposed; the reference to the root key is simply
                // replaced.
                hklm = hklm.OpenSubKey("SOFTWARE\\alririo\\Empowering Technology 4.0\\Framework", false);
                using (hklm)
                if (null != hklm)
                {
                    object objBrand = hklm.GetValue("Brand");
                    if (null != objBrand)
                    {
                        // ToString also turns a non-string registry value, such as a DWORD, into
                        // text. Such a value matches no name and ends at the default.
                        szBrand = objBrand.ToString();
                        if (szBrand.Length != 0)
                        {
                            // The comparison is ordinal and ignores case, so any letter case of a
                            // stored name matches. Leading or trailing spaces make it miss.
                            if (string.Compare(szBrand, "ALRIRIO", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                return ENUM.PLATFORM_BRAND.ALRIRIO;
                            }
                            else if (string.Compare(szBrand, "PELRAVO", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                return ENUM.PLATFORM_BRAND.PELRAVO;
                            }
                            else if (string.Compare(szBrand, "GATEWAY", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                return ENUM.PLATFORM_BRAND.GATEWAY;
                            }
                            else if (string.Compare(szBrand, "CALMELIXBELL", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                return ENUM.PLATFORM_BRAND.CALMELIXBELL;
                            }
                        }
                    }
                }
            }
            return ENUM.PLATFORM_BRAND.ALRIRIO;
        }
        //------------------------------------------------------------------------------------------------
        // Overwrite table
        //------------------------------------------------------------------------------------------------
        // Background Image
        public virtual Image GetBackgroundImg()
        {
            // Every image getter follows this pattern: a DPI of exactly 120 returns the _120
            // resource, and every other DPI returns the unsuffixed one.
            if (Is120DPIValue)
            {
                return Resources.eRecovery_Alririo_Bg_120;
            }
            else
            {
                return Resources.eRecovery_Alririo_Bg;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetBackupFD_D_Img()
        {
            // The _D, _H, _N and _P getters form one set per button. A derived class that
            // overrides only some of a set returns images from two brands for the same button;
            // CBrandPB overrides all four in each set.
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_D_Alririo_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_D_Alririo;
            }
        }
        public virtual Image GetBackupFD_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_H_Alririo_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_H_Alririo;
            }
        }
        public virtual Image GetBackupFD_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_N_Alririo_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_N_Alririo;
            }
        }
        public virtual Image GetBackupFD_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupFactoryDefault_P_Alririo_120;
            }
            else
            {
                return Resources.BackupFactoryDefault_P_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetBackupApp_D_Img()
        {
            // Same four-getter pattern as the set above, using the BackupDrives resources.
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_D_Alririo_120;
            }
            else
            {
                return Resources.BackupDrives_D_Alririo;
            }
        }
        public virtual Image GetBackupApp_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_H_Alririo_120;
            }
            else
            {
                return Resources.BackupDrives_H_Alririo;
            }
        }
        public virtual Image GetBackupApp_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_N_Alririo_120;
            }
            else
            {
                return Resources.BackupDrives_N_Alririo;
            }
        }
        public virtual Image GetBackupApp_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.BackupDrives_P_Alririo_120;
            }
            else
            {
                return Resources.BackupDrives_P_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetRestoreFull_D_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_D_Alririo_120;
            }
            else
            {
                return Resources.FullyRestore_D_Alririo;
            }
        }
        public virtual Image GetRestoreFull_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_H_Alririo_120;
            }
            else
            {
                return Resources.FullyRestore_H_Alririo;
            }
        }
        public virtual Image GetRestoreFull_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_N_Alririo_120;
            }
            else
            {
                return Resources.FullyRestore_N_Alririo;
            }
        }
        public virtual Image GetRestoreFull_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.FullyRestore_P_Alririo_120;
            }
            else
            {
                return Resources.FullyRestore_P_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetRestorePartially_D_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_D_Alririo_120;
            }
            else
            {
                return Resources.PartiallyRestore_D_Alririo;
            }
        }
        public virtual Image GetRestorePartially_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_H_Alririo_120;
            }
            else
            {
                return Resources.PartiallyRestore_H_Alririo;
            }
        }
        public virtual Image GetRestorePartially_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_N_Alririo_120;
            }
            else
            {
                return Resources.PartiallyRestore_N_Alririo;
            }
        }
        public virtual Image GetRestorePartially_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.PartiallyRestore_P_Alririo_120;
            }
            else
            {
                return Resources.PartiallyRestore_P_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetReinstallDrv_D_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_D_Alririo_120;
            }
            else
            {
                return Resources.ReinstallDrivers_D_Alririo;
            }
        }
        public virtual Image GetReinstallDrv_H_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_H_Alririo_120;
            }
            else
            {
                return Resources.ReinstallDrivers_H_Alririo;
            }
        }
        public virtual Image GetReinstallDrv_N_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_N_Alririo_120;
            }
            else
            {
                return Resources.ReinstallDrivers_N_Alririo;
            }
        }
        public virtual Image GetReinstallDrv_P_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.ReinstallDrivers_P_Alririo_120;
            }
            else
            {
                return Resources.ReinstallDrivers_P_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetBackupLabel_Img()
        {
            // The label icons switch by pixel size instead of a _120 suffix: 24x24 at 120 DPI and
            // 20x20 otherwise. These base resources carry no brand suffix.
            if (Is120DPIValue)
            {
                return Resources.Backup_24x24;
            }
            else
            {
                return Resources.Backup_20x20;
            }
        }
        public virtual Image GetRestoreLabel_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Restore_24x24;
            }
            else
            {
                return Resources.Restore_20x20;
            }
        }
        public virtual Image GetSettingsLabel_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Settings_24x24;
            }
            else
            {
                return Resources.Settings_20x20;
            }
        }
        public virtual Image GetHelpLabel_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Help_24x24;
            }
            else
            {
                return Resources.Help_20x20;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetTipBackup_Img()
        {
            // CBrandPB does not override the two tip icons, so that brand also shows these base
            // images.
            if (Is120DPIValue)
            {
                return Resources.Tip_24x24;
            }
            else
            {
                return Resources.Tip_20x20;
            }
        }
        public virtual Image GetTipProtected_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Tip01_24x24;
            }
            else
            {
                return Resources.Tip01_20x20;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual Image GetInfoIconH_Img()
        {
            // Five info icons (H, E, Ex, I, OK), each following the 120 DPI rule.
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_H_Alririo_120;
            }
            else
            {
                return Resources.Info_Icon_H_Alririo;
            }
        }
        public virtual Image GetInfoIconE_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_E_Alririo_120;
            }
            else
            {
                return Resources.Info_Icon_E_Alririo;
            }
        }
        public virtual Image GetInfoIconEx_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_Ex_Alririo_120;
            }
            else
            {
                return Resources.Info_Icon_Ex_Alririo;
            }
        }
        public virtual Image GetInfoIconI_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_I_Alririo_120;
            }
            else
            {
                return Resources.Info_Icon_I_Alririo;
            }
        }
        public virtual Image GetInfoIconOK_Img()
        {
            if (Is120DPIValue)
            {
                return Resources.Info_Icon_OK_Alririo_120;
            }
            else
            {
                return Resources.Info_Icon_OK_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        //DVD_RW_Alririo_120
        public virtual Image GetODDIcon_Img()
        {
            // CBrandPB does not override this getter, so it shows the base optical drive image.
            if (Is120DPIValue)
            {
                return Resources.DVD_RW_Alririo_120;
            }
            else
            {
                return Resources.DVD_RW_Alririo;
            }
        }
        //------------------------------------------------------------------------------------------------
        public virtual ENUM.PLATFORM_BRAND GetBrandValue
        {
            get
            {
                // The base class always reports the default brand, whatever the registry holds.
                // Derived classes override this, so the value reflects the object that was built,
                // not a fresh registry read.
                return ENUM.PLATFORM_BRAND.ALRIRIO;
            }
        }
        
        //------------------------------------------------------------------------------------------------
        public virtual string ReplaceAcereRecoveryWording(string szOld)
        {
            // Both replacements are ordinal and case-sensitive, and they run in order: the default
            // brand name becomes m_szBrandName, then every "eRecovery" becomes "Recovery". In the
            // base class the first step changes nothing, because m_szBrandName equals the searched
            // text. A null szOld throws NullReferenceException.
            string szNew = szOld.Replace("Alririo", m_szBrandName);
            szNew = szNew.Replace("eRecovery", "Recovery");
            return szNew;
        }

        public virtual string SetCDDVDLabel4UserControl_SelectODD(int CDNeed, int DVDNeed)
        {
            // Fills the first two %s placeholders of the CDDVDNeed text in order: the first with
            // CDNeed, the second with the DVD count. Each placeholder is found with a new IndexOf
            // call. A text with one %s gets only the CD count, a text with none comes back
            // unchanged, and a third %s is left as it is.
            String label = "";
            int i = 0;

            // CD
            label = MelvoMex.TextResource.MyTextResource.CDDVDNeed;
            i = label.IndexOf("%s");
            if (i != -1)
            {
                // Removing and then inserting at the same index replaces exactly one %s. The
                // inserted digits never contain %s, so the next IndexOf finds the template's
                // second placeholder.
                label = label.Remove(i, "%s".Length);
                label = label.Insert(i, CDNeed.ToString());
            }
            // DVD
            i = label.IndexOf("%s");
            if (i != -1)
            {
                label = label.Remove(i, "%s".Length);
                string szDVDNeeded;
                // Counts above 10 are printed as the quotient and remainder of division by 10,
                // joined by "~". For example, 23 gives "2~3" and 105 gives "10~5". A count of
                // exactly 10, or anything lower including 0 and negatives, is printed unchanged.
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
        /// <summary>
        /// Read-only view of m_nColorBrand's value. Because it is virtual, a derived class could
        /// return a color other than the field.
        /// </summary>
        public virtual Color BrandColorValue
        {
            get { return m_colorBrand; }
        }
    }
}
