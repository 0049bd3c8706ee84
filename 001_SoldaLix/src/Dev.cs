/// <summary>
/// Nested static classes of string constants, grouped by use: dialog labels, messages and titles;
/// node debug templates; node and timeline exception prefixes; and warnings. Most are Traditional
/// Chinese text. Many are composite format templates whose {n} slots must be filled by
/// string.Format with a matching number of arguments.
/// </summary>
public static class Dev
{
    public static class R
    {
        public static class String
        {
            public static class Dialog
            {
                public const string OK = "確定";
                public const string Cancel = "取消";

                public static class Message
                {
                    /// <summary>
                    /// The names in parentheses equal the OVERRIDED constants of
                    /// SoldaLixEditorConfigAsset and IDBinderDefine.
                    /// </summary>
                    public const string AlreadyHasOverridedSoldaLixEditorConfig = "專案中已經有覆寫的設定檔 (OverridedSoldaLixEditorConfig) 了";
                    public const string AlreadyHasOverridedIDBinderDefine = "專案中已經有覆寫的設定檔 (OverridedIDBinderDefine) 了";
                    /// <summary>
                    /// Uses \n line breaks for a multi-line dialog body. It tells the user to
                    /// create the asset in a Resources folder, which may sit inside an Editor
                    /// folder so that builds leave it out.
                    /// </summary>
                    public const string CreateAtResourcesFolder = "請在 Resources 資料夾中建立。 \n\n 小提示： 此設定檔僅在Editor內使用，可將Resources資料夾建立在任何名為Editor資料夾內，建置遊戲時將不會包含進去。\n\n詳細資料請參考： https://docs.unity3d.com/Manual/SpecialFolders.html";
                }

                public static class Titles
                {
                    public const string SoldaLix = "SoldaLix";
                }
            }

            public static class NodeDebugData
            {
                /// <summary>
                /// Each template here starts with a bracketed {0} in &lt;b&gt; rich-text tags. The
                /// rest add {1} and {2}, such as the type and content of the data, or an array's
                /// length.
                /// </summary>
                public const string DebugPreviousNode = "【<b>{0}</b>】上一個節點：{1} {2}";
                public const string DebugDeliverDataIsNull = "【<b>{0}</b>】上一個節點沒有傳遞任何資料";
                public const string DebugDeliverDataIsObject = "【<b>{0}</b>】傳遞類型：{1}，內容：{2}";
                public const string DebugDeliverDataIsObjectDetail = "【<b>{0}</b>】傳遞的Unity物件：{1}";
                /// <summary>
                /// Ends with a newline so that per-element lines can follow; the Detail template
                /// puts {1} in square brackets before {2}.
                /// </summary>
                public const string DebugDeliverDataIsArray = "【<b>{0}</b>】傳遞資料為陣列，陣列長度為{1}，內容：\n";
                public const string DebugDeliverDataIsArrayDetail = "【<b>{0}</b>】傳遞的Unity物件：[{1}] - {2}";
            }

            public static class NodeExceptions
            {
                /// <summary>
                /// Each ends with a newline so exception details can be appended. Start says the
                /// Update stage will be skipped, and Update says the node will be ended.
                /// </summary>
                public const string StartEvents = "SoldaLix 節點在執行 Start Events 時遇到錯誤，詳細錯誤資訊如下：\n";
                public const string Start = "SoldaLix 節點在執行 Start 時遇到錯誤，Update階段將被忽略，詳細錯誤資訊如下：\n";
                public const string UpdateEvents = "SoldaLix 節點在執行 Update Events 時遇到錯誤，詳細錯誤資訊如下：\n";
                public const string Update = "SoldaLix 節點在 Update 時遇到錯誤，將直接結束節點，詳細錯誤資訊如下：\n";
                public const string EndedEvents = "SoldaLix 節點在執行 Ended Events 時遇到錯誤，詳細錯誤資訊如下：\n";
                public const string Ended = "SoldaLix 節點在執行 Ended 時遇到錯誤，詳細錯誤資訊如下：\n";
            }

            public static class TimelineExceptions
            {
                /// <summary>
                /// {0} is the timeline node and {1} the timeline. Each template says the timeline
                /// is switched off at run time and ends with a newline.
                /// </summary>
                public const string SetAssoicatedData = "SoldaLix 時間軸節點 {0} 的 {1} 時間軸在 SetAssoicatedData 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n";
                public const string Start = "SoldaLix 時間軸節點 {0} 的 {1} 時間軸在 Start 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n";
                public const string Evaluate = "SoldaLix 時間軸節點 {0} 的 {1} 時間軸在 Evaluate 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n";
                public const string Ended = "SoldaLix 時間軸節點 {0} 的 {1} 時間軸在 Ended 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n";
                public const string EndedReset = "SoldaLix 時間軸節點 {0} 的 {1} 時間軸在 Ended Reset 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n";
                public const string Reset = "SoldaLix 時間軸節點 {0} 的 {1} 時間軸在 Reset 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n";
            }

            public static class Warnings
            {
                /// <summary>
                /// {0} is the player and {1} the script it is playing.
                /// </summary>
                public const string NoStartNode = "播放器 {0} 正在播放的腳本 {1} 沒有開始節點!!";
                public const string TimelineError = "SoldaLix 時間軸遇到錯誤：";
                public const string ThisMemberEditorOnly = "這個成員（欄位、屬性、方法等）僅提供Editor使用！";
                public const string DebugTotalSeconds = "SoldaLix 開始時間：{0}，結束時間：{1}，總長：{2}";
                /// <summary>
                /// Both templates take the existing key as {0} and the skipped object as {1}; the
                /// first is for a name clash, the second for a path clash.
                /// </summary>
                public const string TransformHolderSameNameKeyIgnoreAdd = "TransformHolder 子物件清單中已包含一樣【名稱】的索引值：{0}，將忽略加入此物件：{1}";
                public const string TransformHolderSamePathKeyIgnoreAdd = "TransformHolder 子物件清單中已包含一樣【路徑】的索引值：{0}，將忽略加入此物件：{1}";
                public const string AnotherPositionNotAVector3 = "輸入Another Position的節點所取得的綁定資料不是Vector3類型，無法取得位置資訊！";
                public const string AnotherRotationNotAQuaternion = "輸入Another Rotation的節點所取得的綁定資料不是Quaternion類型，無法取得旋轉資訊！";
                public const string DeliverDataNotAVector3 = "上一個節點傳遞下來的資料不是Vector3類型，無法取得位置資訊！";
                public const string PreviousBindedDataNotAVector3 = "前一個外部資料節點輸入的綁定資料不是Vector3類型，無法取得位置資訊！";
                public const string MultiTimelinesResaveWarning = "偵測到重複的 Timeline 佔用多個陣列欄位，請打開 SoldaLix Editor 重新儲存檔案。";
                public const string SpawnObjectError = "SoldaLix 無法產生物件：{0}無法取得 PrefabInfo 的Prefab： 路徑={1}";
            }
        }
    }
}
