namespace scout2
{
	/// <summary>
	/// State shared by the main form, its dialogs and the serial side.
	/// </summary>
	public static class Comm
	{
		// Parameter values by index 1..57, with room for the command index INIT_PARA.
		public static int[] SETValue = new int[59];
		// "P" reads from the controller and "S" writes to it. The read-all that main_Load starts
		// begins at parameter 1.
		public static string SendCommand = "P";
		public static int SendParaNumber = 1;
		public static string SendComData = "0";
		// 1 English, 2 French, 3 Korean.
		public static int LanguageSelect = 1;
		public static string COM_PortNo;
		public static bool Flag_ManagementPSW;
		// Set by the receive side when MonitoringReadData holds a fastening line, cleared by
		// timer_monitoring_Tick once the line is consumed.
		public static volatile bool FlagMonitoringData;
		public static volatile string MonitoringReadData;
		public static int CntlstRow = 1;
	}
}
