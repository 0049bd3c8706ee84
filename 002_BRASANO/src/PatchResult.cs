/*
 * Tracks a patch download as a result string plus the total and downloaded byte counts, and turns
 * them into megabytes and a fraction for display. UpdateDownloadPer takes a fraction and derives
 * the downloaded bytes from the total, so the total must be set first.
 */
using System;

public class PatchResult
{
    public string Result { get; private set; }

    private float TotalNeedDownloadSize { get; set; }
    private float NowDownloadedSize { get; set; }

    /// <summary>
    /// Divides by 1048576 bytes per MB and rounds to two decimals. For example, 5242880 bytes gives
    /// 5.
    /// </summary>
    public float TotalNeedDownloadSizeMB => (float)Math.Round(TotalNeedDownloadSize / 1048576, 2);
    public float NowDownloadedSizeMB
    {
        get
        {
            float totalMB = TotalNeedDownloadSizeMB;
            // Clamped to the rounded total, so the shown downloaded amount never exceeds it.
            return MathF.Round(UnityEngine.Mathf.Clamp(NowDownloadedSize / 1048576, 0, totalMB), 2);
        }
    }

    public double PatchPer
    {
        get
        {
            // Returns 0 while the total is unknown or zero, which avoids dividing by zero.
            if (TotalNeedDownloadSize <= 0)
                return 0;
            return (double)NowDownloadedSize / (double)TotalNeedDownloadSize;
        }
    }
    public const string SUCESS_FINAL = "SUCESS_FINAL";
    public const string PATCH_SERVER_CANT_REACHABLE = "PATCH_SERVER_CANT_REACHABLE";

    public const string PATCH_NEEDDOWNLOAD = "PATCH_NEEDDOWNLOAD";
    public const string PATCH_DOWNLOADING = "PATCH_DOWNLOADING";
    public const string PATCH_CANCEL_DOWNLOAD = "PATCH_CANCEL_DOWNLOAD";

    public PatchResult()
    {
        Result = string.Empty;
        TotalNeedDownloadSize = 0;
        NowDownloadedSize = 0;
    }

    public PatchResult(string result)
    {
        Result = result;
        TotalNeedDownloadSize = 0;
        NowDownloadedSize = 0;
    }

    public PatchResult(string result, long totalSize)
    {
        Result = result;
        TotalNeedDownloadSize = totalSize;
        NowDownloadedSize = 0;
    }
    public void UpdateResult(string result)
    {
        Result = result;
    }

    public void UpdateTotalNeedDownloadSize(long totalSize)
    {
        TotalNeedDownloadSize = totalSize;
    }
    public void UpdateDownloadPer(float per)
    {
        double newSize = TotalNeedDownloadSize * per;
        // Truncates toward zero. For example, a total of 1000 with per 0.5555 stores 555.
        NowDownloadedSize = (long)newSize;
    }
}
