/*
 * Supplies the Gateway brand's identity to the rest of the UI by overriding the CBrandBase
 * members. The constructor fills the inherited title, brand name and color fields, and
 * GetBrandValue reports the brand. Each image getter returns an entry from the project's
 * Resources. Every image getter reads the inherited Is120DPIValue flag on each call and returns
 * the resource with the _120 suffix when it is true, otherwise the plain one, so a caller gets art
 * matching the DPI setting without knowing either resource name.
 */
using System.Drawing;
using System.Windows.Forms;

using MelvoMex.Properties;

namespace MelvoMex.Brand_Class
{
	public class CBrandGW : CBrandBase
	{

		public CBrandGW()
		{
			// The title equals eRyConstants.BRAND_FULLNAME_GATEWAY and the brand name equals
			// BRAND_NAME_GATEWAY_LOWER, but both are literals here, so changing one side does not
			// update the other.
			m_szTitle	   = "Gateway Recovery Management" ;
			m_szBrandName  = "Gateway" ;
			m_colorBrand   = Color.FromArgb( 0 ,  0 ,  0 ) ;

			// Both button colors are light grays; the _H one is 10 higher in every channel (230
			// against 220), so it is slightly lighter than the _P one.
			m_colorButton_P= Color.FromArgb( 220 , 220 ,  220 ) ;
			m_colorButton_H= Color.FromArgb( 230 , 230 ,  230 ) ;
		}
		/// <summary>
		/// This is a property despite the Get prefix, and it yields the same GATEWAY value on every
		/// read.
		/// </summary>
		public override ENUM.PLATFORM_BRAND GetBrandValue
		{
			get{return ENUM.PLATFORM_BRAND.GATEWAY;}
		}
		/// <summary>
		/// The DPI check runs on each call, not once at construction, so if Is120DPIValue changes
		/// after this object exists, the next image returned follows the new value.
		/// </summary>
		public override System.Drawing.Image GetBackgroundImg()
		{ 
			if(Is120DPIValue) 
				return Resources.eRecovery_Gateway_Bg_120;

			return Resources.eRecovery_Gateway_Bg;
		}

		/// <summary>
		/// Each button below has four getters that differ only in the _D, _H, _N or _P suffix of
		/// the resource they pick. Resource names follow the pattern Name_Suffix_GW, with _120
		/// appended for the high-DPI copy.
		/// </summary>
		public override System.Drawing.Image GetBackupFD_D_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupFactoryDefault_D_GW_120;
			
			return Resources.BackupFactoryDefault_D_GW;
		}
		public override System.Drawing.Image GetBackupFD_H_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupFactoryDefault_H_GW_120;

			return Resources.BackupFactoryDefault_H_GW;
		}
		public override System.Drawing.Image GetBackupFD_N_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupFactoryDefault_N_GW_120;

			return Resources.BackupFactoryDefault_N_GW;
		}
		public override System.Drawing.Image GetBackupFD_P_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupFactoryDefault_P_GW_120;

			return Resources.BackupFactoryDefault_P_GW;
		}

		/// <summary>
		/// The GetBackupApp getters return the BackupDrives resources, so the method name and the
		/// resource name differ here.
		/// </summary>
		public override System.Drawing.Image GetBackupApp_D_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupDrives_D_GW_120;

			return Resources.BackupDrives_D_GW;
		}
		public override System.Drawing.Image GetBackupApp_H_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupDrives_H_GW_120;

			return Resources.BackupDrives_H_GW;
		}
		public override System.Drawing.Image GetBackupApp_N_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupDrives_N_GW_120;

			return Resources.BackupDrives_N_GW;
		}
		public override System.Drawing.Image GetBackupApp_P_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.BackupDrives_P_GW_120;

			return Resources.BackupDrives_P_GW;
		}

		public override System.Drawing.Image GetRestoreFull_D_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.FullyRestore_D_GW_120;

			return Resources.FullyRestore_D_GW;
		}
		public override System.Drawing.Image GetRestoreFull_H_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.FullyRestore_H_GW_120;

			return Resources.FullyRestore_H_GW;
		}
		public override System.Drawing.Image GetRestoreFull_N_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.FullyRestore_N_GW_120;

			return Resources.FullyRestore_N_GW;
		}
		public override System.Drawing.Image GetRestoreFull_P_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.FullyRestore_P_GW_120;

			return Resources.FullyRestore_P_GW;
		}

		public override System.Drawing.Image GetRestorePartially_D_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.PartiallyRestore_D_GW_120;

			return Resources.PartiallyRestore_D_GW;
		}
		public override System.Drawing.Image GetRestorePartially_H_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.PartiallyRestore_H_GW_120;

			return Resources.PartiallyRestore_H_GW;
		}
		public override System.Drawing.Image GetRestorePartially_N_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.PartiallyRestore_N_GW_120;

			return Resources.PartiallyRestore_N_GW;
		}
		public override System.Drawing.Image GetRestorePartially_P_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.PartiallyRestore_P_GW_120;

			return Resources.PartiallyRestore_P_GW;
		}

        public override System.Drawing.Image GetReinstallDrv_D_Img()
        { 
			if(Is120DPIValue) 
				return Resources.ReinstallDrivers_D_GW_120;

			return Resources.ReinstallDrivers_D_GW;
		}
		public override System.Drawing.Image GetReinstallDrv_H_Img() 
		{ 
			if(Is120DPIValue) 
				return Resources.ReinstallDrivers_H_GW_120;

			return Resources.ReinstallDrivers_H_GW;
		}
		public override System.Drawing.Image GetReinstallDrv_N_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.ReinstallDrivers_N_GW_120;

			return Resources.ReinstallDrivers_N_GW;
		}
		public override System.Drawing.Image GetReinstallDrv_P_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.ReinstallDrivers_P_GW_120;

			return Resources.ReinstallDrivers_P_GW;
		}

		public override System.Drawing.Image GetInfoIconH_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.Info_Icon_H_GW_120;

			return Resources.Info_Icon_H_GW;
		}
		public override System.Drawing.Image GetInfoIconE_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.Info_Icon_E_GW_120;

			return Resources.Info_Icon_E_GW;
		}
		public override System.Drawing.Image GetInfoIconEx_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.Info_Icon_Ex_GW_120;

			return Resources.Info_Icon_Ex_GW;
		}
		public override System.Drawing.Image GetInfoIconI_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.Info_Icon_I_GW_120;

			return Resources.Info_Icon_I_GW;
		}
		public override System.Drawing.Image GetInfoIconOK_Img()
		{ 
			if(Is120DPIValue) 
				return Resources.Info_Icon_OK_GW_120;

			return Resources.Info_Icon_OK_GW;
		}
	}
}
