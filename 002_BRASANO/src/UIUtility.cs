/*
 * Static helpers for Unity UI. They set star and over-star images, turn small integers into digit
 * sprites, convert world positions into positions and angles on the root canvas, and place tooltip
 * panels and their arrows inside the canvas with a padded margin. They also format numbers,
 * colours and currency symbols. The placement helpers share the private half-size and padding
 * helpers, and WorldToUIToTarget combines the angle, raycast and distance methods into one static
 * result field. Most methods rely on UISystem for the GUI camera, root RectTransform and image
 * loading, and on FormSystem for tables, language and strings.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System;
using Game;
using UIFramework;
using DG.Tweening;

public class UIUtility
{
    /// <summary>
    /// Scale applied to the unit digit image when a tens digit is also shown. NUM_UNIT_SCALE
    /// restores full size for single digits.
    /// </summary>
    public const float TEN_NUM_UNIT_SCALE = 0.8f;
    public const float NUM_UNIT_SCALE = 1f;

    /// <summary>
    /// Fraction of the root height kept clear at the top and bottom when fitting tips; a root 1080
    /// tall gives 10.8 units.
    /// </summary>
    private const float UI_HEIGHT_PADDING_PERCENT = 0.01f;
    /// <summary>
    /// Base fraction of the root width kept clear at each side; UIWidthPadding adds the safe-area
    /// percent on top of it.
    /// </summary>
    private const float UI_WIDTH_PADDING_PERCENT = 0.01f;
    private const float CENTER_PIVOT = 0.5f;
    /// <summary>
    /// Zero offset used to centre arrows, on X for vertical tips and on Y for horizontal tips.
    /// </summary>
    private const float ARROW_IN_MAINPANEL_CENTER_X = 0;

    private static float UIHalfWidth(RectTransform uiRect)
    {
        // The placement code compares anchored positions against plus or minus this half size, so
        // it treats the root's centre as the origin.
        return uiRect.GetWidth() / 2;
    }

    private static float UIHalfHeight(RectTransform uiRect)
    {
        return uiRect.GetHeight() / 2;
    }

    private static float UIWidthPadding(RectTransform uiRect)
    {
        // Width padding adds the safe-area percent to the fixed 1%. For example, a width of 1920
        // with a safe-area percent of 0.03 gives 1920 * 0.04 = 76.8. Height padding has no
        // safe-area term.
        return uiRect.GetWidth() * (UI_WIDTH_PADDING_PERCENT + SafeAreaManager.GetSafeAreaPaddingWidthPercent());
    }

    private static float UIHeightPadding(RectTransform uiRect)
    {
        return uiRect.GetHeight() * UI_HEIGHT_PADDING_PERCENT;
    }

    public static void SetImagesColor(Color color, Image[] images)
    {
        foreach (var image in images)
        {
            image.color = color;
        }
    }

    public static void SetTextColor(Color color, Text text)
    {
        text.color = color;
    }

    public static string GetColorString(Color color, object content)
    {
        // Wraps the content's text in a rich-text color tag with an RGBA hex value; an opaque red
        // gives the hex FF0000FF.
        return $"<color=#{ ColorUtility.ToHtmlStringRGBA(color) }>{ content }</color>";
    }

    public static void SetStarGo(GameObject[] starGos, uint star)
    {
        // Shows the first star objects and hides the rest. star 3 on five objects activates
        // indices 0 to 2, star 0 hides all, and a star above the array length shows all.
        for (int i = 0; i < starGos.Length; i++)
        {
            starGos [i].SetActive(i < star);
        }
    }

    public enum OverStarColor
    {
        Star_3 = 0,
        Star_4 = 1,
        Star_5 = 2,

        /// <summary>
        /// These names share values with the Star_ entries, so ToString of a number cast to this
        /// enum may give either name; the asset name is taken from GetOverStarImgName instead.
        /// </summary>
        Purple = 0,
        Red = 1,
        PurpleBlue = 2,
    }

    // The star image of an over-star colour: the Star_ name of its value.
    private static string GetOverStarImgName(int color)
    {
        // Any value outside 0 to 2 falls to default and returns the number's decimal text instead
        // of an enum name.
        switch ((OverStarColor)color)
        {
            case OverStarColor.Star_3: return nameof(OverStarColor.Star_3);
            case OverStarColor.Star_4: return nameof(OverStarColor.Star_4);
            case OverStarColor.Star_5: return nameof(OverStarColor.Star_5);
            default: return color.ToString();
        }
    }
        
    public static void SetOverStarImg(Image[] starGos, uint star, int color)
    {
        // realStar is the table's count of filled slots for this star value. Filled slots take the
        // current colour's image. Slots past it show the previous colour's image, so a higher tier
        // is drawn over a full row of the lower one. With colour 0 there is no lower tier, so
        // those slots are hidden. Example: realStar 2, colour 1, five slots gives Star_4 on
        // indices 0 and 1 and Star_3 on indices 2 to 4.
        var realStar = FormSystem.Table.HeroOverDataTable.GetRealOverStar(star);
        for (int i = 0; i < starGos.Length; i++)
        {
            if (i < realStar)
            {
                starGos[i].gameObject.SetActive(true);
                UISystem.LoadImage(AssetUtility.GetCommonPath(GetOverStarImgName(color)), starGos [i], true);
            }
            else
            {
                // 隱藏目前超星
                if(color == 0)
                {
                    starGos[i].gameObject.SetActive(false);
                }
                else
                {
                    starGos[i].gameObject.SetActive(true);
                    UISystem.LoadImage(AssetUtility.GetCommonPath(GetOverStarImgName(color - 1)), starGos[i], true);
                }
            }
        }
    }

    public static void SetOverStarImg(GameObject[] starGos, uint star, int color)
    {
        // Same slot rule as the Image overload. The Image is taken from the object itself or,
        // failing that, from the first Image found in its children.
        var realStar = FormSystem.Table.HeroOverDataTable.GetRealOverStar(star);
        for (int i = 0; i < starGos.Length; i++)
        {
            if(i < realStar)
            {
                starGos[i].SetActive(true);
                if (starGos[i].TryGetComponent<Image>(out Image image))
                {
                    UISystem.LoadImage(AssetUtility.GetCommonPath(GetOverStarImgName(color)), image, true);
                }
                else
                {
                    // 父層沒有圖片，圖片物件在子層
                    Image img2 = starGos[i].GetComponentInChildren<Image>();
                    // When no Image exists anywhere under the object, it is still activated but
                    // its sprite is left as it was.
                    if (img2 != null)
                    {
                        UISystem.LoadImage(AssetUtility.GetCommonPath(GetOverStarImgName(color)), img2, true);
                    }
                }
            }
            else
            {
                // 隱藏目前超星
                if (color == 0)
                {
                    starGos[i].SetActive(false);
                }
                else
                {
                    starGos[i].SetActive(true);
                    if (starGos[i].TryGetComponent<Image>(out Image image))
                    {
                        UISystem.LoadImage(AssetUtility.GetCommonPath(GetOverStarImgName(color - 1)), image, true);
                    }
                    else
                    {
                        // 父層沒有圖片，圖片物件在子層
                        Image img2 = starGos[i].GetComponentInChildren<Image>();
                        if(img2 != null)
                        {
                            UISystem.LoadImage(AssetUtility.GetCommonPath(GetOverStarImgName(color - 1)), img2, true);
                        }
                    }

                }
            }
        }
    }

    // color OverStarColor 0 紫 1 紅 2 深紫
    public static void SetOverStarFx(GameObject[] purpleGos, GameObject[] redGos, GameObject[] purpleBlueGos, int color, uint star)
    {
        //關閉超星後該色系繼續升星判定
        SetStarGo(purpleGos, 0);
        SetStarGo(redGos, 0);
        SetStarGo(purpleBlueGos, 0);

        // All three sets are reset first, so switching colour leaves no effect of an earlier tier
        // on screen. A colour outside 0 to 2 leaves all three hidden.
        if (color == (int)OverStarColor.Purple)
        {
            SetStarGo(purpleGos, star);
        }
        else if (color == (int)OverStarColor.Red)
        {
            SetStarGo(redGos, star);
        }
        else if (color == (int)OverStarColor.PurpleBlue)
        {
            SetStarGo(purpleBlueGos, star);
        }
    }


    public static void SetNumTexs(int num, Image[] images)
    {
        // The array must hold the plus, tens and unit images at indices 0, 1 and 2. A shorter
        // array logs an error and changes nothing.
        if(images.Length < 3)
        {
            CommonUtility.Debug.LogError("設定數字錯誤,陣列元素必須大於3");
            return;
        }
        SetNumTexs(num, images[0], images[1], images[2]);
    }

    public static void SetNumTexs(int num, Image plusImage, Image tenNumImage, Image unitNumImage)
    {
        // Zero or negative hides the tens object and disables the unit and plus images.
        if (num <= 0)
        {
            tenNumImage.gameObject.SetActive(false);
            unitNumImage.enabled = false;
            plusImage.enabled = false;
            return;
        }

        // Splits num into digits; 27 gives tenNum 2 and unitNum 7 and shows the tens image. 7
        // gives tenNum 0 and hides it. Values of 100 or more pass a tenNum of 10 or more to
        // GetNumIconPath, for example 12 for 123.
        var tenNum = num / 10;
        var unitNum = num % 10;

        bool isTen = tenNum > 0;
        var scale = isTen? TEN_NUM_UNIT_SCALE : NUM_UNIT_SCALE;

        // The tens image is toggled through its GameObject, while the unit and plus images are
        // toggled through Image.enabled.
        tenNumImage.gameObject.SetActive(isTen);

        unitNumImage.enabled = true;
        plusImage.enabled = true;
        // The scale is set on every call, so a unit image shrunk to 0.8 for a two-digit value
        // returns to 1 for a later single digit.
        unitNumImage.transform.localScale = new Vector3(scale, scale, 1);

        if (isTen)
            UISystem.LoadImage(AssetUtility.GetNumIconPath(tenNum), tenNumImage, true);
        UISystem.LoadImage(AssetUtility.GetNumIconPath(unitNum), unitNumImage, true);
    }

    public static void SetNumTexs(int num, Image tenNumImage, Image unitNumImage)
    {
        // Same digit split as the plus-sign overload, but with no plus image and no unit
        // rescaling.
        if (num <= 0)
        {
            tenNumImage.gameObject.SetActive(false);
            unitNumImage.enabled = false;
            return;
        }

        var tenNum = num / 10;
        var unitNum = num % 10;

        bool isTen = tenNum > 0;

        tenNumImage.gameObject.SetActive(isTen);

        unitNumImage.enabled = true;

        if (isTen)
            UISystem.LoadImage(AssetUtility.GetNumIconPath(tenNum), tenNumImage, true);
        UISystem.LoadImage(AssetUtility.GetNumIconPath(unitNum), unitNumImage, true);
    }

    public static void SetPICTextNumTexs(int num, Image tenNumImage, Image midTenNumImage, Image unitNumImage)
    {
        // Zero or negative hides the tens, middle and unit images.
        if (num <= 0)
        {
            tenNumImage.gameObject.SetActive(false);
            midTenNumImage.gameObject.SetActive(false);
            unitNumImage.enabled = false;
            return;
        }
        var tenNum = num / 10;
        var unitNum = num % 10;
        //中間補零的問題，選擇中文與繁中的狀況
        bool isTen = false, isMidTen = false, isUnit = false;
        // In Chinese mode the middle image always carries icon 10 when there is a tens part. 25
        // shows tens 2, middle 10 and unit 5; 20 shows tens 2 and middle 10 with the unit hidden;
        // 10 shows only the middle; 7 shows only unit 7. Other languages never use the middle
        // image and always show the unit.
        bool isChinese = FormSystem.Type == Main_TableDefine.LanguageType.ZhCn || FormSystem.Type == Main_TableDefine.LanguageType.ZhTw;
        if (isChinese)
        {
            isTen = tenNum > 0 && num != 10;//10會顯示在中間
            isMidTen = tenNum > 0;
            isUnit = unitNum != 0;
        }
        else
        {
            isTen = tenNum > 0;
            isMidTen = false;
            isUnit = true;
        }
        tenNumImage.gameObject.SetActive(isTen);
        midTenNumImage.gameObject.SetActive(isMidTen);
        unitNumImage.gameObject.SetActive(isUnit);
        // Re-enables the Image component that the num <= 0 path disables, so visibility is driven
        // only by the GameObject state set just above.
        unitNumImage.enabled = true;

        if (isTen)
            UISystem.LoadImage(AssetUtility.GetPICTextNumIconPath(tenNum), tenNumImage, true);
        if (isMidTen)
        {
            UISystem.LoadImage(AssetUtility.GetPICTextNumIconPath(10), midTenNumImage, true);
        }
        if (isUnit)
        {
            // In non-Chinese mode a zero unit loads icon 10 instead of 0, so 30 loads tens 3 and
            // unit icon 10. Chinese mode never reaches here with a zero unit, because isUnit is
            // false then.
            if (!isChinese && unitNum == 0) unitNum = 10;
            UISystem.LoadImage(AssetUtility.GetPICTextNumIconPath(unitNum), unitNumImage, true);
        }
    }

    /// <summary>
    /// 世界座標坐標是否在螢幕裡
    /// </summary>
    /// <param name="worldPosition"></param>
    /// <param name="worldToClipMatrix"></param>
    /// <returns></returns>
    public static bool WorldPosInScreen(Vector3 worldPosition, Matrix4x4 worldToClipMatrix)
    {
        // MultiplyPoint divides by w, giving normalized device coordinates. Only x and y are
        // tested, each strictly between -1 and 1, and z is not checked.
        Vector3 pos = worldToClipMatrix.MultiplyPoint(worldPosition);
        if (pos.x > -1 && pos.x < 1 && pos.y > -1 && pos.y < 1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// ui角度計算
    /// </summary>
    /// <param name="worldPos"></param>
    /// <param name="targetWorldPos"></param>
    /// <returns></returns>
    static public Quaternion WorldToUIQuaternion(Vector3 worldPos, Vector3 targetWorldPos)
    {
        //鎖上下方向
        worldPos.y = 0;
        // With both heights zeroed, Atan2(z, x) measures the ground-plane angle from world +X
        // toward +Z and becomes the UI element's Z rotation. A target straight along +Z gives 90
        // degrees, and one along -X gives 180.
        targetWorldPos.y = 0;
        //計算向量
        Vector3 vec = targetWorldPos - worldPos;
        //計算角度
        float rotation = Mathf.Atan2(vec.z, vec.x) * Mathf.Rad2Deg;
        //回傳角度
        return Quaternion.Euler(0, 0, rotation);
    }

    /// <summary>
    /// world座標轉換成UI用Screen座標轉換器
    /// </summary>
    /// <param name="viewCamera"></param>
    /// <param name="rootGuiRect"></param>
    /// <param name="worldPos"></param>
    /// <returns></returns>
    static public Vector2 WorldToUIScreenPosition(Camera viewCamera, RectTransform rootGuiRect, Vector3 worldPos)
    {
        // Viewport coordinates run from 0 to 1 across the view; multiplying by the root size and
        // subtracting half of it moves the origin to the root centre. Viewport (0.75, 0.5) on a
        // 1920 by 1080 root gives (1440 - 960, 540 - 540) = (480, 0). The depth component is
        // dropped by the Vector2 cast, and points outside the view map beyond the root edges.
        var worldToViewportPos = (Vector2)viewCamera.WorldToViewportPoint (worldPos);
        var guiRect = rootGuiRect;
        var guiSize = new Vector2(guiRect.GetWidth(), guiRect.GetHeight());
        var result = new Vector2(worldToViewportPos.x * guiSize.x, worldToViewportPos.y * guiSize.y) - new Vector2(guiSize.x / 2, guiSize.y / 2);
        return result;
    }

    /// <summary>
    /// 用的gui
    /// </summary>
    private static UIFramework.WorldToUIResult _worldToUIResult = new UIFramework.WorldToUIResult();

    /// <summary>
    /// 用攝像機位置與目標座標計算出用到的ui
    /// </summary>
    /// <param name="worldPos"></param>
    /// <param name="targetWorldPos"></param>
    /// <returns></returns>
    static public WorldToUIResult WorldToUIToTarget(Vector3 worldPos, Vector3 targetWorldPos, int placealitySize)
    {
        // Clear runs first so no value from an earlier call survives in the shared static field.
        // All three parts are then computed from the same pair of points.
        _worldToUIResult.Clear();
        _worldToUIResult.Quaternion = WorldToUIQuaternion(worldPos, targetWorldPos);
        // The screen position comes from a 2D ray cast from the GUI camera's position along the
        // ground-plane direction (x, z) from worldPos to targetWorldPos. Its first collider hit is
        // converted into root coordinates.
        _worldToUIResult.ScreenPosition = UIRaycast(worldPos, targetWorldPos);
        _worldToUIResult.Distance = WorldPosDistanceWithPlacealitySize(worldPos, targetWorldPos, placealitySize);
        return _worldToUIResult;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="camLookPos">ui基礎位置</param>
    /// <param name="myCastlePos">目標位置</param>
    /// <returns>疊圖用優化的座標</returns>
    static public Vector2 UIRaycast(Vector3 camLookPos, Vector3 myCastlePos)
    {
        //方向量
        var dirPos = new Vector2(myCastlePos.x - camLookPos.x, myCastlePos.z - camLookPos.z);

        //使用的攝影機
        var cameraGUI = UISystem.GetGUICamera();
        //原始物件位置
        Vector2 origin = cameraGUI.transform.position;

        //攝影機發射2d射線查詢碰撞器
        RaycastHit2D hit = Physics2D.Raycast(origin, dirPos, float.MaxValue);

        //debug方向
        Debug.DrawRay(origin, dirPos, Color.red, 1f);

        //如果有查到應該來說一定有查到，因為最遠找到最邊界的碰撞器
        if (hit.collider != null)
        {
            //取得碰撞器座標 攝影機+方向量*距離  
            Vector2 posTarget = WorldToUIScreenPosition(cameraGUI, UISystem.GetRootRectTransform(), hit.point);
            //debug碰撞器座標
            Debug.DrawLine(origin, hit.point, Color.black, 0.1f);
            //回傳新的座標給ui
            return posTarget;
        }
        // Reached when that 2D ray hits no collider, so the caller gets the root centre.
        return new Vector2(0, 0);
    }

    /// <summary>
    /// 取得兩座標距離
    /// </summary>
    /// <param name="worldPos"></param>
    /// <param name="targetWorldPos"></param>
    /// <param name="placealitySize"></param>
    /// <returns></returns>
    static public int WorldPosDistanceWithPlacealitySize(Vector3 worldPos, Vector3 targetWorldPos, int placealitySize)
    {
        //鎖上下方向
        worldPos.y = 0;
        targetWorldPos.y = 0;
        // Ground-plane distance divided by the cell size and truncated toward zero; a distance of
        // 25 with size 10 gives 2.
        return (int)(Vector3.Distance(worldPos, targetWorldPos) / placealitySize);
    }

    /// <summary>
    /// 取得兩座標距離
    /// </summary>
    /// <param name="worldPos"></param>
    /// <param name="targetWorldPos"></param>
    /// <returns></returns>
    static public int WorldPosDistance(Vector3 worldPos, Vector3 targetWorldPos)
    {
        // Uses the map's PlacealitySize constant as the divisor.
        return WorldPosDistanceWithPlacealitySize(worldPos, targetWorldPos, Main.Game.Common.CommonDefine.Map.PlacealitySize);
    }

    public static bool IsPointerOverUI()
    {
        // Only touches are scanned, so with no active touches the result is false. The first touch
        // found over UI ends the loop with true.
        if (EventSystem.current != null)
        {
            for (int i = 0; i < Input.touchCount; ++i)
            {
                if (EventSystem.current.IsPointerOverGameObject(i))
                {
                    // The exclusion test looks at the event system's selected object, not the
                    // object under the touch. Unless it is one of the chat elements, the chat
                    // panel is asked to hide every time a touch over UI is found.
                    if (!IsIgnoreHideChatUI(EventSystem.current.currentSelectedGameObject))
                    {
                        // 隱藏聊天室
                        Game.Chat.ChatStoreProvider.Store.dispatcher.dispatch(new Game.Chat.ChatDispatch()
                        {
                            dispatchData = new Game.Chat.ChatDispatchData()
                            {
                                state = Game.Chat.ChatStoreState.HidePanel,
                            },
                        });
                    }

                    return true;
                }
            }
        }
        return false;
    }

    private static bool IsIgnoreHideChatUI(GameObject go)
    {
        // A null or destroyed object converts to false and is not excluded. Names must match
        // exactly.
        if(go)
        {
            string name = go.name;
            if (name == "ChatMainPanel" || name == "MsgGroup" || name == "Btn_Talk")
                return true;
        }

        return false;
    }

    public static void SetUIUnitWorldPosAndScreenPos(UIUnitData uIUnitData, Text worldPosText, RectTransform root, RectTransform board, RectTransform arrow)
    {
        // Without a unit nothing is updated, not even the screen position.
        if (!uIUnitData.HaveUnit)
        {
            return;
        }

        // The coordinate text is rebuilt only when WorldPosHaveChange reports a change. It shows x
        // and z truncated to int and ignores height.
        if (uIUnitData.WorldPosHaveChange())
        {
            var pos = uIUnitData.WorldPos;
            worldPosText.text = FormSystem.GetFormatString(UIStringTable.T1952_Position, (int)pos.x, (int)pos.z);
        }

        // The screen position is applied on every call, whether or not the world position changed.
        SetUIScreenPos(uIUnitData.ScreenPos, root, board, arrow);
    }

    public static void SetUIScreenPos(Vector2 screenPos, RectTransform root, RectTransform board, RectTransform arrow)
    {
        var originPos = Vector2.zero;
        // The cases are tested in order: the board would cross the top edge, then the bottom edge,
        // then x not below 0, then x below 0. The vertical tests take precedence, so a point near
        // a corner gets a vertical arrow.
        float halfRootHeight = UIHalfHeight(UISystem.GetRootRectTransform());
        //偏在上方
        if (screenPos.y + board.GetHeight() / 2 > halfRootHeight)
        {
            //則用下方ui且文字在上方
            var arrowPos = new Vector2(ARROW_IN_MAINPANEL_CENTER_X, board.GetHeight() / 2 + arrow.GetHeight());
            // arrowPos is the arrow's offset from the board centre: half the board height plus the
            // arrow's length. Shifting root by minus that offset puts the arrow's anchored spot
            // exactly on screenPos, with the board below it. Example: half root 540, board 200 and
            // y 480 give 480 + 100 > 540, so this branch runs.
            arrow.anchoredPosition = arrowPos;
            arrow.eulerAngles = new Vector3(0, 0, 180);
            root.anchoredPosition = screenPos - arrowPos;
        }
        //偏在下方
        else if (screenPos.y - board.GetHeight() / 2 < -halfRootHeight)
        {
            //則用上方ui且文字在下方
            var arrowPos = new Vector2(ARROW_IN_MAINPANEL_CENTER_X, board.GetHeight() / 2 + arrow.GetHeight());
            // Mirror of the top case: the arrow sits below the board at zero rotation and root
            // moves up, so the board sits above screenPos.
            arrow.anchoredPosition = arrowPos * -1;
            arrow.eulerAngles = new Vector3(0, 0, 0);
            root.anchoredPosition = screenPos + arrowPos;
        }
        //偏在右方
        else if (screenPos.x >= originPos.x)
        {
            //則用左方ui且文字在右方
            var arrowPos = new Vector2(board.GetWidth() / 2 + arrow.GetHeight(), ARROW_IN_MAINPANEL_CENTER_X);
            // For sideways arrows the offset uses the arrow's height as its length along x,
            // because the arrow is turned 90 or 270 degrees.
            arrow.anchoredPosition = arrowPos;
            arrow.eulerAngles = new Vector3(0, 0, 90);
            root.anchoredPosition = screenPos - arrowPos;
        }
        //偏在左方
        else if (screenPos.x < originPos.x)
        {
            //則用右方ui且文字在左方
            var arrowPos = new Vector2(board.GetWidth() / 2 + arrow.GetHeight(), ARROW_IN_MAINPANEL_CENTER_X);
            arrow.anchoredPosition = arrowPos * -1;
            arrow.eulerAngles = new Vector3(0, 0, 270);
            root.anchoredPosition = screenPos + arrowPos;
        }
    }

    //Tip座標設定
    public static void SetTipPostion(
        RectTransform rootRect, RectTransform mainPanelRect, RectTransform targetRect, 
        UIFramework.TipDir tipDir, RectTransform topArrowRect, RectTransform botArrowRect, UIFramework.TipMainMove tipMainMove = UIFramework.TipMainMove.NoLock)
    {
        // Sizes and padding are read from rootRect, and the panel's anchored positions are
        // compared against them. This assumes the panel is placed in the root's centred coordinate
        // frame.
        var halfRootHeight = UIHalfHeight(rootRect);
        var halfRootWidth = UIHalfWidth(rootRect);
        var rootHeightPadding = UIHeightPadding(rootRect);
        var rootWidthPadding = UIWidthPadding(rootRect);

        // Forces layout so the GetWidth and GetHeight calls below see the panel's current size,
        // for instance after its text changed.
        Canvas.ForceUpdateCanvases();

        // LockX keeps the panel's x and takes the target's y. LockY keeps the panel's y and takes
        // the target's x. Any other mode copies the target's position.
        if(tipMainMove == UIFramework.TipMainMove.LockX)
        {
            mainPanelRect.position = new Vector3(mainPanelRect.position.x, targetRect.position.y);
        }
        else if (tipMainMove == UIFramework.TipMainMove.LockY)
        {
            mainPanelRect.position = new Vector3(targetRect.position.x, mainPanelRect.position.y);
        }
        else
        {
            mainPanelRect.position = targetRect.position;
        }
        // Room needed on one side of the target's centre; a panel 300 high and a target 80 high
        // need 340.
        var tipNeedHeight = mainPanelRect.GetHeight() + targetRect.GetHeight() / 2;

        //ui拉動在target 上下方
        if(tipMainMove == UIFramework.TipMainMove.LockY)
        {
            // With LockY only the arrows follow tipDir; the panel is neither moved nor re-pivoted.
            if(tipDir == UIFramework.TipDir.up)
            {
                topArrowRect.gameObject.SetActive(false);
                botArrowRect.gameObject.SetActive(true);
            }
            else if(tipDir == UIFramework.TipDir.down)
            {
                topArrowRect.gameObject.SetActive(true);
                botArrowRect.gameObject.SetActive(false);
            }
        }
        else
        {
            UIFramework.TipDir tempTipDir = UIFramework.TipDir.up;
            if (tipDir == UIFramework.TipDir.up)
            {
                // A direction flips when its side lacks room. With half root 540, padding 10.8,
                // panel y 250 and need 340, 590 > 529.2, so up becomes down. The flipped side is
                // not checked again.
                tempTipDir = (mainPanelRect.anchoredPosition.y + tipNeedHeight > halfRootHeight - rootHeightPadding) ? UIFramework.TipDir.down : UIFramework.TipDir.up;
            }
            else if (tipDir == UIFramework.TipDir.down)
            {
                tempTipDir = (mainPanelRect.anchoredPosition.y - tipNeedHeight < -(halfRootHeight - rootHeightPadding)) ? UIFramework.TipDir.up : UIFramework.TipDir.down;
            }

            if (tempTipDir == UIFramework.TipDir.up)
            {
                // The panel moves to the target's top edge and pivots at bottom centre, so it
                // grows upward from that edge. The down branch mirrors this with a top pivot.
                mainPanelRect.anchoredPosition = mainPanelRect.anchoredPosition + new Vector2(0, targetRect.GetHeight() / 2);
                topArrowRect.gameObject.SetActive(false);
                botArrowRect.gameObject.SetActive(true);
                mainPanelRect.pivot = new Vector2(CENTER_PIVOT, 0);
            }
            else if (tempTipDir == UIFramework.TipDir.down)
            {
                mainPanelRect.anchoredPosition = mainPanelRect.anchoredPosition - new Vector2(0, targetRect.GetHeight() / 2);
                topArrowRect.gameObject.SetActive(true);
                botArrowRect.gameObject.SetActive(false);
                mainPanelRect.pivot = new Vector2(CENTER_PIVOT, 1);
            }
        }

        //修調tip左右位置
        var mainWidth = mainPanelRect.GetWidth();

        var isOutTarget = false;
        var outTargetPos = 0.0f;
        // The panel is moved onto the target only to read the target's anchored position, then
        // restored. The difference becomes the arrows' x, so they point at the target. The method
        // returns before the side clamping below.
        if(tipMainMove == UIFramework.TipMainMove.LockX)
        {
            var tempPos = mainPanelRect.position;
            mainPanelRect.position = targetRect.position;
            var mainPanelRectAnchoredPosition = mainPanelRect.anchoredPosition;
            mainPanelRect.position = tempPos;
            mainPanelRectAnchoredPosition -= mainPanelRect.anchoredPosition;
            topArrowRect.anchoredPosition = new Vector2(mainPanelRectAnchoredPosition.x, topArrowRect.anchoredPosition.y);
            botArrowRect.anchoredPosition = new Vector2(mainPanelRectAnchoredPosition.x, botArrowRect.anchoredPosition.y);
            return;
        }
        else if (mainPanelRect.anchoredPosition.x + mainWidth / 2 > halfRootWidth - rootWidthPadding)  // 超出右邊界
        {
            outTargetPos = mainPanelRect.anchoredPosition.x + mainWidth / 2 - (halfRootWidth - rootWidthPadding);
            isOutTarget = true;
        }
        else if (mainPanelRect.anchoredPosition.x - mainWidth / 2 < -(halfRootWidth - rootWidthPadding))  // 超出左邊界
        {
            outTargetPos = mainPanelRect.anchoredPosition.x - mainWidth / 2 + (halfRootWidth - rootWidthPadding);
            isOutTarget = true;
        }
        if (isOutTarget)
        {
            // Dividing the overflow by the width gives the pivot shift: 59.2 / 200 = 0.296, so
            // pivot x becomes 0.796. That slides the panel 59.2 left while its anchored point
            // stays over the target. The arrow x is then 0.796 * 200 - 100 = 59.2, keeping it on
            // that point. Left overflow is negative and moves the pivot below 0.5.
            var mainPanelOffsetCenterScala = outTargetPos / mainWidth;

            mainPanelRect.pivot = new Vector2(CENTER_PIVOT + mainPanelOffsetCenterScala, mainPanelRect.pivot.y);

            var arrowPosX = mainPanelRect.pivot.x * mainWidth - mainWidth / 2;
            topArrowRect.anchoredPosition = new Vector2(arrowPosX, topArrowRect.anchoredPosition.y);
            botArrowRect.anchoredPosition = new Vector2(arrowPosX, botArrowRect.anchoredPosition.y);
        }
        else
        {
            // When the panel fits, both arrows return to the panel's horizontal centre.
            topArrowRect.anchoredPosition = new Vector2(ARROW_IN_MAINPANEL_CENTER_X, topArrowRect.anchoredPosition.y);
            botArrowRect.anchoredPosition = new Vector2(ARROW_IN_MAINPANEL_CENTER_X, botArrowRect.anchoredPosition.y);
        }
    }

    /// <summary>
    /// Places a tip panel beside its target with the same steps as SetTipPostion, turned sideways.
    /// It picks left or right, flipping the side when tipNeedWidth would cross the padded edge. It
    /// anchors the panel at the target's edge with a side pivot and shows the arrow facing the
    /// target. If the panel crosses the top or bottom bound, it shifts the pivot by overflow over
    /// height and moves the arrows to match. Example: a panel 400 high at y 400, with half root 540
    /// and padding 10.8, overflows by 70.8; pivot y becomes 0.677 and the arrow y 70.8.
    /// </summary>
    public static void SetHorizontalTipPostion(
        RectTransform rootRect, RectTransform mainPanelRect, RectTransform targetRect, 
        UIFramework.TipDir tipDir, RectTransform rightArrowRect, RectTransform leftArrowRect)
    {
        var halfRootHeight = UIHalfHeight(rootRect);
        var halfRootWidth = UIHalfWidth(rootRect);
        var rootHeightPadding = UIHeightPadding(rootRect);
        var rootWidthPadding = UIWidthPadding(rootRect);

        Canvas.ForceUpdateCanvases();

        mainPanelRect.position = targetRect.position;
        var tipNeedWidth = mainPanelRect.GetWidth() + targetRect.GetWidth() / 2;

        //ui拉動在target 左右方
        var tempTipDir = UIFramework.TipDir.left;
        if (tipDir == UIFramework.TipDir.right)
        {
            tempTipDir = (mainPanelRect.anchoredPosition.x + tipNeedWidth > halfRootWidth - rootWidthPadding) ? UIFramework.TipDir.left : UIFramework.TipDir.right;
        }
        else if (tipDir == UIFramework.TipDir.left)
        {
            tempTipDir = (mainPanelRect.anchoredPosition.x - tipNeedWidth < -halfRootWidth + rootWidthPadding) ? UIFramework.TipDir.right : UIFramework.TipDir.left;
        }
        if(tempTipDir == UIFramework.TipDir.right)
        {
            mainPanelRect.anchoredPosition = mainPanelRect.anchoredPosition + new Vector2(targetRect.GetWidth() / 2, 0);
            rightArrowRect.gameObject.SetActive(false);
            leftArrowRect.gameObject.SetActive(true);
            mainPanelRect.pivot = new Vector2(0, CENTER_PIVOT);
        }
        else if (tempTipDir == UIFramework.TipDir.left)
        {
            mainPanelRect.anchoredPosition = mainPanelRect.anchoredPosition - new Vector2(targetRect.GetWidth() / 2, 0);
            rightArrowRect.gameObject.SetActive(true);
            leftArrowRect.gameObject.SetActive(false);
            mainPanelRect.pivot = new Vector2(1, CENTER_PIVOT);
        }

        //修調tip上下位置
        var mainHeight = mainPanelRect.GetHeight();

        var isOutTarget = false;
        var outTargetPos = 0.0f;
        if (mainPanelRect.anchoredPosition.y + mainHeight / 2 > halfRootHeight - rootHeightPadding)// 超出上面界線
        {
            outTargetPos = mainPanelRect.anchoredPosition.y + mainHeight / 2- (halfRootHeight - rootHeightPadding);
            isOutTarget = true;
        }
        else if (mainPanelRect.anchoredPosition.y - mainHeight / 2 < -(halfRootHeight - rootHeightPadding)) // 超出下面界線
        {
            outTargetPos = mainPanelRect.anchoredPosition.y - mainHeight / 2 + (halfRootHeight - rootHeightPadding);
            isOutTarget = true;
        }

        if (isOutTarget)
        {
            var mainPanelOffsetCenterScala = outTargetPos / mainHeight;

            mainPanelRect.pivot = new Vector2(mainPanelRect.pivot.x, CENTER_PIVOT + mainPanelOffsetCenterScala);

            var arrowPosY = mainPanelRect.pivot.y * mainHeight - mainHeight / 2;
            rightArrowRect.anchoredPosition = new Vector2(rightArrowRect.anchoredPosition.x, arrowPosY);
            leftArrowRect.anchoredPosition = new Vector2(leftArrowRect.anchoredPosition.x, arrowPosY);
        }
        else
        {
            rightArrowRect.anchoredPosition = new Vector2(rightArrowRect.anchoredPosition.x, ARROW_IN_MAINPANEL_CENTER_X);
            leftArrowRect.anchoredPosition = new Vector2(leftArrowRect.anchoredPosition.x, ARROW_IN_MAINPANEL_CENTER_X);
        }
    }

    public static bool IsCharEmoji(char inputChar)
    {
        var category = char.GetUnicodeCategory(inputChar);

        // Checks a single UTF-16 char, so each half of a surrogate pair counts on its own and
        // returns true. Combining marks, format characters, private-use and unassigned code points
        // also return true, while letters and digits return false.
        if (category == UnicodeCategory.NonSpacingMark ||
            category == UnicodeCategory.Format ||
            category == UnicodeCategory.Surrogate ||
            category == UnicodeCategory.PrivateUse ||
            category == UnicodeCategory.OtherSymbol ||
            category == UnicodeCategory.OtherNotAssigned)
        {
            return true;
        }

        return false;
    }

    public static string GetNotEnoughTxt(string context)
    {
        // Fixed opaque red tag, independent of GetColorString.
        return $"<color=#ff0000>{context}</color>";
    }

    /// <summary>
    /// 返回三位点的数字
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string BRASANONumTxt(int num)
    {
        // The "#,0" pattern groups thousands with the current culture's separator. 1234567 gives
        // "1,234,567" under a comma culture, 0 gives "0", and negatives keep their minus sign.
        return num.ToString("#,0");
    }

    /// <summary>
    /// 返回三位点的数字
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string BRASANONumTxt(long num)
    {
        // Same grouping for long values.
        return num.ToString("#,0");
    }

    /// <summary>
    /// 货币单位表
    /// </summary>
    static Dictionary<string, string> _currencyMap = new Dictionary<string, string>()
    {
        { "AED", "د.إ.\u200F" },
        { "AFN", @"؋ " },
        { "ALL", @"Lek" },
        { "AMD", @"դր." },
        { "ARS", @"$" },
        { "AUD", @"$" },
        { "AZN", @"man." },
        { "BAM", @"KM" },
        { "BDT", @"৳" },
        { "BGN", @"лв." },
        { "BHD", "د.ب.\u200F " },
        { "BND", @"$" },
        { "BOB", @"$b" },
        { "BRL", @"R$" },
        { "BYR", @"р." },
        { "BZD", @"BZ$" },
        { "CAD", @"$" },
        { "CHF", @"fr." },
        { "CLP", @"$" },
        { "CNY", @"¥" },
        { "COP", @"$" },
        { "CRC", @"₡" },
        { "CSD", @"Din." },
        { "CZK", @"Kč" },
        { "DKK", @"kr." },
        { "DOP", @"RD$" },
        { "DZD", @"DZD" },
        { "EEK", @"kr" },
        { "EGP", "ج.م.\u200F " },
        { "ETB", @"ETB" },
        { "EUR", @"€" },
        { "GBP", @"£" },
        { "GEL", @"Lari" },
        { "GTQ", @"Q" },
        { "HKD", @"HK$" },
        { "HNL", @"L." },
        { "HRK", @"kn" },
        { "HUF", @"Ft" },
        { "IDR", @"Rp" },
        { "ILS", @"₪" },
        { "INR", @"रु" },
        { "IQD", "د.ع.\u200F " },
        { "IRR", @"ريال " },
        { "ISK", @"kr." },
        { "JMD", @"J$" },
        { "JOD", "د.ا.\u200F " },
        { "JPY", @"¥" },
        { "KES", @"S" },
        { "KGS", @"сом" },
        { "KHR", @"៛" },
        { "KRW", @"₩" },
        { "KWD", "د.ك.\u200F " },
        { "KZT", @"Т" },
        { "LAK", @"₭" },
        { "LBP", "ل.ل.\u200F " },
        { "LKR", @"රු." },
        { "LTL", @"Lt" },
        { "LVL", @"Ls" },
        { "LYD", "د.ل.\u200F " },
        { "MAD", "د.م.\u200F " },
        { "MKD", @"ден." },
        { "MNT", @"₮" },
        { "MOP", @"MOP" },
        { "MVR", @"ރ." },
        { "MXN", @"$" },
        { "MYR", @"RM" },
        { "NIO", @"N" },
        { "NOK", @"kr" },
        { "NPR", @"रु" },
        { "NZD", @"$" },
        { "OMR", "ر.ع.\u200F " },
        { "PAB", @"B/." },
        { "PEN", @"S/." },
        { "PHP", @"PhP" },
        { "PKR", @"Rs" },
        { "PLN", @"zł" },
        { "PYG", @"Gs" },
        { "QAR", "ر.ق.\u200F " },
        { "RON", @"lei" },
        { "RSD", @"Din." },
        { "RUB", @"р." },
        { "RWF", @"RWF" },
        { "SAR", "ر.س.\u200F " },
        { "SEK", @"kr" },
        { "SGD", @"$" },
        { "SYP", "ل.س.\u200F " },
        { "THB", @"฿" },
        { "TJS", @"т.р." },
        { "TMT", @"m." },
        { "TND", "د.ت.\u200F " },
        { "TRY", @"TL" },
        { "TTD", @"TT$" },
        { "TWD", @"NT$" },
        { "UAH", @"₴" },
        { "USD", @"$" },
        { "UYU", @"$U" },
        { "UZS", @"so'm" },
        { "VEF", @"Bs. F." },
        { "VND", @"₫" },
        { "XOF", @"XOF" },
        { "YER", "ر.ي.\u200F " },
        { "ZAR", @"R" },
        { "ZWL", @"Z$" },
    };

    /// <summary>
    /// 返回ISO幣種代碼代表
    /// </summary>
    /// <param name="ISOCurrencySymbol">ISO幣種代碼</param>
    /// <param name="symbol">貨幣單位符號</param>
    /// <returns></returns>
    public static bool TryGetCurrencySymbol(string ISOCurrencySymbol, out string symbol)
    {
        // Lookup uses the default case-sensitive string comparer, so lower-case codes miss.
        // Several codes share a symbol such as "$". On a miss the out value is "Invalid" rather
        // than null.
        if (_currencyMap.TryGetValue(ISOCurrencySymbol, out symbol))
        {
            return true;
        }
        symbol = "Invalid";
        return false;
    }

    public static void SetLoadImage(Image img, int load)
    {
        string iconold = string.Empty;
        // Thresholds: up to 30, 31 to 60, above 60; 45 selects the P image, and negative values
        // fall in the first band. GetLoadText uses the same bands.
        if (load <= 30)
            iconold = "Login_Point_G";
        else if (load > 30 && load <= 60)
            iconold = "Login_Point_P";
        else
            iconold = "Login_Point_R";
        if (!string.IsNullOrEmpty(iconold))
        {
            UIFramework.UISystem.LoadImage(AssetUtility.GetTexturePath(iconold, UITextureAssetType.Common), img, true);
        }
    }

    public static string GetLoadText(int load)
    {
        // Same three bands as SetLoadImage, returning the matching localized string.
        if (load <= 30)
            return FormSystem.GetString(UIStringTable.T5011_Smooth);
        else if (load > 30 && load <= 60)
            return FormSystem.GetString(UIStringTable.T5012_Crowd);
        else
            return FormSystem.GetString(UIStringTable.T5013_Full);
    }
}
