/*
 * Holds integer identifiers for messages passed between parts of the program, as public constants
 * of one class. Each group starts with a message number (SYSTEMINFO_MSG, BURN_MSG,
 * BURN_MODULE_MSG, UI_SELF_MSG, RESTORE_MSG, OTHER_MSG, TEST_MSG), followed by WP_ codes and,
 * under some codes, LP_ values. The comment at WP_ODD_INFO pairs WP_ with wParam and LP_ with
 * lParam. Each group's WP_ codes use a separate numeric band and no two WP_ codes are equal. LP_
 * values reuse small numbers and only mean something next to their WP_ code. A few Win32 window
 * message numbers are included near the end.
 */
namespace MelvoMex
{
	/// <summary>
	/// Every member is a public const int, so the compiler copies each value into every assembly
	/// that uses it. After a value changes, every dependent project must be rebuilt or it keeps the
	/// old number.
	/// </summary>
	public class eRyMsg
	{
//------------------------------------------------------------------------------------------------------------------
#region 系统消息：system info
		public const int SYSTEMINFO_MSG			 = 1524;

		/// <summary>
		/// The system-info WP_ codes run from 60001 to 60023 with no gaps. A new code here would
		/// take 60024, which no other constant uses.
		/// </summary>
		public const int WP_ERECOVERY_LAUNCH			 = 60001;
        public const int WP_SERVICE_ERROR                = 60002;
        public const int WP_REGISTERHANDLE               = 60003;
        public const int WP_UNREGISTERHANDLE             = 60004;
        public const int WP_SYSTEM_POWERSTATUS           = 60005;    //获取电源状态
        /// <summary>
        /// Power values for WP_SYSTEM_POWERSTATUS. AC is 1 and DC is 0, so an lParam of 0 reads as
        /// DC.
        /// </summary>
        public const int LP_POWER_AC                     = 1;        // AC
        public const int LP_POWER_DC                     = 0;        // DC
        public const int WP_LOG_STATUS                   = 60006;    //日志启用/禁用状态
        public const int LP_LOG_ENABLE                   = 1;        // 启用
        public const int LP_LOG_DISABLE                  = 0;        // 禁用
		public const int WP_GET_ODDCOUNT                 = 60007;
		public const int WP_GET_ODDINFO                  = 60008;
		public const int WP_GET_PARTITIONINFO			 = 60009;
        public const int WP_GET_RESTORE_PARTITIONINFO    = 60010;
        public const int WP_DELETE_CURRENT_SYSTEM_UBK    = 60011;
        public const int WP_SET_VERIFY_REG               = 60012;    // 设置verify注册表, D2D升级后flash存在无法backup/restore verify算法, 需要异常检测, DAP层需要禁用
        public const int LP_VERIFY_REG_ENABLE            = 1;        // 启用
        public const int LP_VERIFY_REG_DISABLE           = 0;        // 禁用

        public const int WP_SET_BURN_WARNING_REG        = 60013;    // Fac/APP Burn Warning框若勾上"Don't出现此框, 设置这个标志不再出现
        public const int LP_FAC_BURN_FINISH             = 0;        //Fac Burn 成功结束
        public const int LP_FAC_BURN_UNFINISH           = 1;        //Fac Burn 未成功结束
        public const int LP_FAC_BURN_PROCESSING         = 2;        //Fac Burn 正在计算或刻录中, 强制关机后光盘也没成功刻录完成

		public const int WP_ODD_CHANGE                 = 60014;
		public const int WP_DISK_PARTITION_CHANGE      = 60015;
		public const int WP_REFRESH_ODDINFO            = 60016;
        public const int WP_REFRESH_DISK_PARTITION     = 60017;
        public const int WP_GET_BITLOCKER_PARTITION_STATUS = 60018;

		public const int WP_RESTORE_SWCD                = 60019;    //更新restore注册表, 标志是否正在恢复SWCD光盘
        public const int WP_GET_D2D_STATUS              = 60020;
        /// <summary>
        /// These two values belong to WP_RESTORE_SWCD even though WP_GET_D2D_STATUS is declared
        /// between them. They start at 1, so 0 matches neither state.
        /// </summary>
        public const int LP_RESTORE_SWCD_START          = 1;        //restore swcd开始
        public const int LP_RESTORE_SWCD_FINISH         = 2;        //restore swcd结束

        public const int WP_GET_SOFTWARE_DISC_STATUS    = 60021;    //查询software disc分区内容
        public const int WP_SOFTWARE_DISC_STATUS        = 60022;    //插入SWCD需要发送此消息通知UCH, 但是WP_NEWCONTENT_DETECT/WP_NEWCONTENT_DETECT消息需要发
        public const int LP_NEED_EXTRACTION             = 1;        //Software Disc Content需要解压
        public const int LP_NO_EXTRACTION               = 2;        //Software Disc Content无需解压
        /// <summary>
        /// Values 3 to 5 continue the numbering of LP_NEED_EXTRACTION and LP_NO_EXTRACTION rather
        /// than starting again, so all five values in this block are distinct.
        /// </summary>
        public const int LP_SOFTWARE_FILE_COMPELTE      = 3;        // Check swcd empty file
        public const int LP_SOFTWARE_FILE_EMPTY         = 4;
        public const int LP_SOFTWARE_FILE_INCOMPLETE    = 5;

		public const int WP_HID_PART_STATUS		   = 60023;     // head flag
        public const int LP_HID_PART_VALID         = 1;         // hid part is valid
        public const int LP_HID_PART_INVALID       = 0;         // hid part is invalid
#endregion
//------------------------------------------------------------------------------------------------------------------
#region 刻录消息: burn
		public const int BURN_MSG = 1528;

		/// <summary>
		/// Burn codes sit in the 602xx band but are not consecutive (60201, 60203, 60206 and so
		/// on). Check that a new number is not already taken inside the band.
		/// </summary>
		public const int WP_BURN_FACTORY             =  60201;
		public const int LP_BURN_FACTORY_FULL        =  1;
		public const int WP_BURN_APPLICATION         =  60203;
		public const int WP_BURN_DRIVEID             =  60206;
		public const int WP_BURN_DISCINFO            =  60209;
        /// <summary>
        /// Disc-check results for WP_BURN_DISCINFO run from 1 to 7. None is 0, so an lParam of 0
        /// matches no named state.
        /// </summary>
        public const int LP_DISC_UNBLANK             =  1;
        public const int LP_DISC_UNREAD              =  2;
        public const int LP_DISC_UNBURNABLE          =  3;
        public const int LP_DISC_UNKNOWN             =  4;
        public const int LP_DISC_ACCEPT              =  5;
        public const int LP_DISC_UNSUPPORT           =  6;
        public const int LP_DISC_ODD_NOT_READY       =  7;
		public const int WP_BURN_FACTORY_START       =  60212;
		public const int LP_BURN_PREPARE_DATA        =  0;
		public const int LP_BURN_START               =  1;
		public const int WP_BURN_APPLICATION_START   =  60213;
		public const int WP_SET_VERIFY               =  60215;
		public const int LP_VERIFY_ENABLE            =  1;
		public const int LP_VERIFY_DISABLE           =  0;
		public const int WP_ODD_CONTROL              =  60216;
		/// <summary>
		/// Lock is 1 and unlock is 0, the same numbers as LP_MOUNT/LP_UNMOUNT and
		/// LP_VERIFY_ENABLE/DISABLE. Only the WP_ code tells these pairs apart.
		/// </summary>
		public const int LP_ODD_LOCK                 =  1;
		public const int LP_ODD_UNLOCK               =  0;
		public const int WP_GET_BURNED_DISC_NUM      =  60217;
		public const int WP_GET_BURN_FLOW_STATUS     =  60218;
		public const int LP_BURN_FLOW_PROCEEDING     =  0;
		public const int LP_BURN_FLOW_FINISH         =  1;
		public const int WP_EJECT_ODD                =  60219;
		public const int WP_BURN_CLEAR               =  60220;
		public const int WP_CD_NEED                  =  60221;
		public const int WP_DVD_NEED                 =  60222;
		public const int WP_ESTIMATE_BURN_SIZE       =  60223;
		public const int WP_MOUNT_CONTROL            =  60224;
		public const int LP_MOUNT                    =  1;
		public const int LP_UNMOUNT                  =  0;

		public const int WP_BURN_PREVIOUS_DISC       =  60225;
        #endregion
//------------------------------------------------------------------------------------------------------------------
        	
#region 刻录模块返回的消息

		public const int BURN_MODULE_MSG = 1526;

        /// <summary>
        /// Declared out of numeric order: 60503 and 60504 come after 60510, and 60601 is in the
        /// same block. Search by value, not by position, before adding a code.
        /// </summary>
        public const int WP_DISC_BURN_PROGRESS       =  60500;
        public const int WP_DISC_BURN_ELAPSED_TIME   =  60501;
        public const int WP_DISC_BURN_REMAINING_TIME =  60502;
        public const int WP_DISC_VERIFY_PROGRESS     =  60510;
        public const int WP_DISC_BURN_ERROR          =  60503;
        public const int WP_DISC_VERIFY_ERROR        =  60511;
        public const int WP_DISC_BURN_MACHINE_FINISH =  60504;
        public const int WP_BACKUPPOINT_INFO         =  60601;
#endregion
//------------------------------------------------------------------------------------------------------------------
#region backup,系统消息，刻录消息:backup

		public const int WP_SELECT_PARTITION               = 60801;
		/// <summary>
		/// Backup codes use the 608xx band, plus 61000 and 61001 for the two launch codes.
		/// </summary>
		public const int WP_BACKUP_POINTNAME               = 60802;
		public const int WP_RENAME_POINTNAME               = 60803;
		public const int WP_PARTITON_INFO                  = 60804;
        public const int WP_RESTORE_PARTITION_DETAIL       = 60805;
        public const int WP_SET_PASSWORD_HINT              = 60806;
		public const int WP_LAUNCH_BURN_FAC                = 61000;
		public const int WP_LAUNCH_BAKCUP_UBK              = 61001;

#endregion
//------------------------------------------------------------------------------------------------------------------
#region UC和UI之间消息

		public const int UI_SELF_MSG = 1529;

		/// <summary>
		/// The UI and user-control codes use the 700xx band. Every other WP_ code in this class
		/// lies between 60001 and 61301.
		/// </summary>
		public const int WP_SWITCH_USER_CONTROL = 70000;
		/// <summary>
		/// Consecutive lParam values 0 to 6 for WP_SWITCH_USER_CONTROL, so the next free value is
		/// 7.
		/// </summary>
		public const int LP_UC_SELECTODD_FD  = 0;
		public const int LP_UC_SELECTODD_APP = 1;
		public const int LP_UC_BURNINGPROGRESS_FD = 2;
		public const int LP_UC_BURNINGPROGRESS_APP = 3;
        public const int LP_UC_CONFIRMRESTORE     = 4;
        public const int LP_UC_BACKUP             = 5;
        public const int LP_UC_RESTORE            = 6;

		public const int WP_BURN_DISC_FINISH = 70001;
		/// <summary>
		/// Uses the same 0 and 1 as LP_UC_SELECTODD_FD and LP_UC_SELECTODD_APP, so these are read
		/// only with WP_BURN_DISC_FINISH.
		/// </summary>
		public const int LP_BURN_FD = 0;
		public const int LP_BURN_APP= 1;

		public const int WP_BURN_NEXT_DISC = 70002;
        public const int WP_CONTINUE_RESTORE = 70003;
        public const int WP_SET_UI_TOPMOST = 70004;
#endregion
//------------------------------------------------------------------------------------------------------------------
#region 还原消息：restore

		public const int RESTORE_MSG              = 1527;
		/// <summary>
		/// Restore codes run consecutively from 60301 to 60306.
		/// </summary>
		public const int WP_RESTORE_APPSTART      = 60301;
		public const int WP_RESTORE_APPFINISH     = 60302;
		public const int WP_RESTORE_FACTORY       = 60303;
		public const int WP_RESTORE_USERBACKUP    = 60304;
		public const int WP_RESTORE_DISC          = 60305;
		public const int WP_RESTORE_PARTIAL       = 60306;
#endregion
//------------------------------------------------------------------------------------------------------------------
		public const int OTHER_MSG = 1531;

		/// <summary>
		/// Kernel status follows the same pattern as the other two-state values: 0 for not ready, 1
		/// for ready.
		/// </summary>
		public const int WP_KERNELSTATUS          = 61200;
		public const int LP_KERNEL_NOTREADY       = 0;
		public const int LP_KERNEL_READY          = 1;
		public const int WP_MOUNTHIDDENPARTITION  = 61201;
		public const int WP_UNMOUNTHIDDENPARTITION = 61202;

		public const int WP_DELETEPASSWORDINHIDDENPART   = 61203;

		// Windows系统消息
		public const int WM_DESTROY      = 0x0002;
		/// <summary>
		/// Together with WM_DESTROY above, these equal the Win32 window message numbers of the same
		/// names. They can be compared directly with a received window message's Msg value; 0x11
		/// and 0x16 are the same numbers as 0x0011 and 0x0016.
		/// </summary>
		public const int WM_CLOSE        = 0x0010;
		public const int WM_QUERYENDSESSION = 0x11;
		public const int WM_QUIT         = 0x0012;
		public const int WM_ENDSESSION   = 0x16;
		public const int WM_COPYDATA     = 0x004A;


		//wParam = WP_ODD_INFO
		//LPARAM = infoName
		public const int WP_ODD_INFO= 60701;

        /// <summary>
        /// Continues the top-level message numbers 1524, 1526 to 1529, and 1531. No constant here
        /// has the value 1525 or 1530.
        /// </summary>
        public const int TEST_MSG = 1532;
        public const int WP_OPEN_PROGRESS_BAR = 61300;
        public const int WP_OPEN_BURN_SUCCESS = 61301;
	}
}
