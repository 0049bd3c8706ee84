/// <summary>
/// Holds integer ids as compile-time constants for messages shown at startup, during update
/// downloads and when leaving battle. Each value repeats the number in its own name, for example
/// 1000001.
/// </summary>
public class FirstStringTable
{
	public const int T1000001_ExitBattle = 1000001;
	public const int T1000103_NetworkConnectFaild = 1000103;
	public const int T1000113_StorageNotEnough = 1000113;
	public const int T1000317_ConfirmToDownloadUpdateMB = 1000317;
	public const int T1000509_AppVersionLowNeedToStoreMsg = 1000509;
	public const int T1000601_ApkVersion = 1000601;
	public const int T1000602_BundleVersion = 1000602;
	public const int T1000614_LoadTableSetting = 1000614;
	public const int T1000702_LoadUpdateData = 1000702;
	public const int T1000704_DownloadProgressSlashMB = 1000704;
}
