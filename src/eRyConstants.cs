/*
 * Collects the fixed names, registry locations, file paths, return codes and brand strings shared
 * across the eRecovery program, plus two button colors. Every field is const or static, so none of
 * them needs an instance, and the constructor does nothing.
 */
using System.Drawing;

namespace MelvoMex
{
	/// <summary>
	/// Summary description for eRyConstants.
	/// </summary>
	public class eRyConstants
	{
		public eRyConstants()
		{
		}

		#region USER INTERFACE STRING CONSTANTS
		public const string WINDOW_CAPTION_ERECOVERYMAIN  		 = "eRecovery Main";
		#endregion

		#region MUTEX STRING CONSTANTS
		/// <summary>
		/// The Global\ prefix puts this mutex in the machine-wide kernel namespace, so it is
		/// visible across all user sessions.
		/// </summary>
		public const string MULTIPLE_USER_MUTEX_NAME  		 = @"Global\0E82E0A5-C2E5-48e8-B019-52CB1A97D9E7";
		/// <summary>
		/// Without a prefix the name falls in the creating session's local namespace, so it only
		/// blocks a second instance within the same session.
		/// </summary>
		public const string SINGLE_INSTANCE_MUTEX_NAME  	 = @"3A0C7466-5A57-4dc9-BCEF-3652EFA8F335";
		#endregion

		#region REGISTRY CONSTANTS
		public const string REG_KEY_PATH_FRAMEWORK 		= @"SOFTWARE\alririo\Empowering Technology 4.0\Framework";
		public const string REG_KEY_NAME_BRAND 			= @"Brand";
		public const string REG_KEY_NAME_LANG  			= @"LanguageOverride";

		public const string REG_KEY_PATH_ERECOVERY 		= @"SOFTWARE\alririo\Empowering Technology 4.0\eRecovery";
		public const string REG_KEY_NAME_INSTALLPATH 	= @"InstallPath";
		public const string REG_KEY_NAME_BURN_WARNING  	= @"BurnWarning";
		public const string REG_KEY_NAME_TEST_UI_MODE 	= @"TestUI_Mode";

		public const string REG_KEY_PATH_ERY_LOG 		= @"SOFTWARE\alririo\Empowering Technology 4.0\Log\eRecovery";
		public const string REG_KEY_NAME_ERY_UI_LOG		= @"UI";
		
		public const string REG_KEY_PATH_ERECOVERY_MAIN	= @"SOFTWARE\alririo\Empowering Technology 4.0\eRecovery\Main";
		public const string REG_KEY_NAME_ERY_RUNNING	= @"eRyRunning";
		
		/// <summary>
		/// This is a key used by Windows Explorer itself, not by this program; DisableAutoplay is a
		/// value name under it.
		/// </summary>
		public const string REG_KEY_PATH_AUTOPLAY 		= @"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers";
		public const string REG_KEY_NAME_DISABLE_AUTOPLAY = "DisableAutoplay"; 

		#endregion

		#region CONSTANTS
		public const string PROGRAM_NAME_CANCELAUTOPLAY     = "catply.exe" ;
		public const string CANCELAUTOPLAY_WINDOW_CLASS   	= "xCancelAutoplay.Class" ;
		public const string CANCELAUTOPLAY_WINDOW_CAPTION  	= "xCancelAutoply" ;

		public const string FILE_NAME_NOTIFICATION_CENTER   = "Notification" ;
		public const string DIRECTORY_NOTIFICATION_CENTER   = "NotificationCenter" ;
		public const string FILE_NAME_REMIND_BURN_FD   		= "eRecoveryRemindBurnFD" ;

		/// <summary>
		/// These three distinct codes report the result of the burn flow; callers compare against
		/// them, so the numbers must stay unique.
		/// </summary>
		public const int RETURN_BURN_FLOW_FINISH   			= 0 ;
		public const int RETURN_BURN_FLOW_UNFINISH   		= 1 ;
		public const int RETURN_BURN_FLOW_PREVIOUS_CLICK	= 2 ;

		/// <summary>
		/// These are the full names shown in titles; the Gateway one matches the title set in
		/// CBrandGW.
		/// </summary>
		public const string BRAND_FULLNAME_ALRIRIO  			= "Alririo eRecovery Management";
		public const string BRAND_FULLNAME_PELRAVO      	= "pelraVo Recovery Management";
		public const string BRAND_FULLNAME_GATEWAY        	= "Gateway Recovery Management";
		public const string BRAND_FULLNAME_CALMELIXBELL      = "Calmelix Bell Recovery Management";	

		public const string BRAND_NAME_ALRIRIO					  = "ALRIRIO" ;
		public const string BRAND_NAME_PELRAVO			  = "PELRAVO" ;
		public const string BRAND_NAME_GATEWAY				  = "GATEWAY" ;
		public const string BRAND_NAME_CALMELIXBELL			  = "CALMELIXBELL" ;

		public const string BRAND_NAME_ALRIRIO_LOWER			  = "Alririo" ;
		public const string BRAND_NAME_PELRAVO_LOWER		  = "pelraVo" ;
		public const string BRAND_NAME_GATEWAY_LOWER		  = "Gateway" ;
		public const string BRAND_NAME_CALMELIXBELL_LOWER	 	= "Calmelix Bell" ;

		public const int OVER_CD_CAPACITY					= 9999 ;

		public const string NUMBER_TOKEN 					= @"%s" ;
		public const string DISC_LABEL_FAC 					= "Recovery" ;
		public const string DISC_LABEL_UBK					= "MyBackup" ;
		public const string DISC_LABEL_APP					= "AppDrv" ;

		public const string FILE_NAME_AUTORUNX 				 = "AutorunX";
		/// <summary>
		/// These are absolute paths on drive C:, so they do not follow the system drive if Windows
		/// is installed elsewhere.
		/// </summary>
		public const string FILE_AUTORUNX_PATH 				 = @"C:\Alririo\Preload\Autorun\AutorunX\AutorunX.exe";
		public const string FILE_AUTORUN_INF_PATH			 = @"C:\Alririo\Preload\Autorun\Autorun.inf";
		public const string DIRECTORY_AUTORUN_DEFAULT  		 = @"C:\Alririo\Preload\Autorun\AutorunX";

		public const string FILE_NAME_ERECOVERYMAIN  		 = "eRecoveryMain.exe";
		public const string LAUNCH_BURN_FD  				 = "/BurnFD";

		public const string PARAM_MAIN_RELAUNCH				 = "UIRelaunch";


		/// <summary>
		/// These are two five-character delimiters that differ only in their middle two characters,
		/// one for elements and one for structs.
		/// </summary>
		public const string MESSAGE_STRUCT_ELEMENT_TOKEN	 = "_&E!_";
		public const string MESSAGE_STRUCT_TOKEN			 = "_&S#_";
		/// <summary>
		/// 2 is the Win32 platform id for the NT family, and 6.0 is the Windows Vista version
		/// number, for use in OS version checks.
		/// </summary>
		public const int VER_PLATFORM_WIN32_NT				 = 2;
		public const int VISTA_MAJOR_VERSION				 = 6;
		public const int VISTA_MINOR_VERSION				 = 0;

		/// <summary>
		/// Color is a struct and cannot be const, so these are static fields instead, and any code
		/// can reassign them at run time.
		/// </summary>
		public static Color COLOR_MOUSE_LEAVE_BUTTON		 = Color.White;
		public static Color COLOR_MOUSE_HOVER_BUTTON		 = SystemColors.ControlLight;

		#endregion
	}
}
