namespace MainScript {
    //在ImageText中插入圖片的類型
    public enum ImageTextType {
        /// <summary>
        /// Inline image kinds for ImageText. Any stored numbers must keep these explicit values.
        /// </summary>
        Common = 0,
        Gacha = 1,//轉蛋
        OverSize = 2,//超過1倍尺寸的需注意
        Name = 3,// 玩家名稱 
    }


}
