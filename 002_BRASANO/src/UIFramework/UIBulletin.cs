/*
 * Holds bulletin content in one of two forms. The web form holds update and activity strings. The
 * native form holds body text plus up to three text and link pairs unpacked from a flat array.
 * Neither constructor sets mode, so it stays Activity unless a caller changes it.
 */
using CommonUtility;

namespace UIFramework
{
    public class UIBulletin : IUIData
    {
        public enum BulletinMode
        {
            Update,     //更新公告
            Activity,   //活動公告
        }

        public BulletinMode mode = BulletinMode.Activity;

        //網頁公告
        public string bulletinUpdate;
        public string bulletinActivity;

        //原生公告
        public string Content;
        public string Text_1;
        public string Web_1;
        public string Text_2;
        public string Web_2;
        public string Text_3;
        public string Web_3;
        public int WebCount;

        //網頁資料
        public UIBulletin(string updateStr, string activityStr)
        {
            bulletinUpdate = updateStr;
            bulletinActivity = activityStr;
        }

        //原生資料
        public UIBulletin(string content, string[] webTexts)
        {
            // webTexts alternates text and link: index 0 is text 1, index 1 is link 1, and so on.
            // Entries past the sixth are ignored, and missing ones become empty strings.
            Content = content;
            Text_1 = (webTexts.Length > 0) ? webTexts[0] : "";
            Web_1 = (webTexts.Length > 1) ? webTexts[1] : "";
            Text_2 = (webTexts.Length > 2) ? webTexts[2] : "";
            Web_2 = (webTexts.Length > 3) ? webTexts[3] : "";
            Text_3 = (webTexts.Length > 4) ? webTexts[4] : "";
            Web_3 = (webTexts.Length > 5) ? webTexts[5] : "";
            // Counts pairs with integer division. For example, five entries give 2 even though
            // Text_3 holds the fifth entry.
            WebCount = (webTexts.Length != 0) ? webTexts.Length / 2 : 0;


        }

    }
}
