/*
 * Test harness driven by UI buttons. It instantiates a requested number of copies of one of two
 * templates under CellContent and keeps them in CellList. It can destroy them all, and it shows
 * the live count in a text whose color marks the current mode. TestType decides which template
 * CreateCellObject uses, so the mode buttons must be pressed before creating.
 */
using MainScript;
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class DoozyUITestManager : MonoBehaviour
{
    #region 枚舉

    public enum TestCellType
    {
        UIView,
        Tween
    }
    #endregion

    #region Unity 生命週期
    #endregion

    #region 內容宣告
    #region 公開變數

    public GameObject UIViewGameObjectTemplate;
    public GameObject TweenGameObjectTemplate;
    public RectTransform CellContent;
    public Text CellCountTxt;

    public TestCellType TestType;

    #endregion

    #region 私有變數
    #endregion

    #region 實體變數
    /// <summary>
    /// Tracks every instantiated cell so the count can be shown and every cell destroyed later.
    /// </summary>
    public List<GameObject> CellList = new List<GameObject>();

    #endregion
    #endregion

    #region 重複邏輯
    /// <summary>
    /// Text that does not parse as an int, such as "abc", is ignored silently and the count is not
    /// refreshed.
    /// </summary>
    public void CreateCellObjectByButton(Text createCountTxt)
    {
        int createCount;
        if (int.TryParse(createCountTxt.text, out createCount))
        {
            CreateCellObject(createCount);
            RefrashCellCount();
        }
    }

    public void ClearContentByButton()
    {
        // Walking backwards keeps lower indices valid while items are removed; each entry is a
        // distinct instance, so Remove drops the one at index i.
        for (int i = CellList.Count - 1; i >= 0; i--)
        {
            UnityEngine.Object.Destroy(CellList[i]);
            CellList.Remove(CellList[i]);
        }

        RefrashCellCount();
    }

    public void ChangeTestTypeToUIViewByButton()
    {
        TestType = TestCellType.UIView;
        RefrashCellCountTxtColorByTestType();
    }

    public void ChangeTestTypeToTweenByButton()
    {
        TestType = TestCellType.Tween;
        RefrashCellCountTxtColorByTestType();
    }

    void CreateCellObject(int createCount)
    {
        // UIView templates must carry a UIViewCustom component, since GetComponent returns null
        // without one and the In call would then throw.
        if (TestType == TestCellType.UIView)
        {
            for (int i = 0; i < createCount; i++)
            {
                var cell = GameObject.Instantiate(UIViewGameObjectTemplate, CellContent);
                cell.GetComponent<UIViewCustom>().In();
                CellList.Add(cell);
            }
        }
        else if (TestType == TestCellType.Tween)
        {
            for (int i = 0; i < createCount; i++)
            {
                var cell = GameObject.Instantiate(TweenGameObjectTemplate, CellContent);
                CellList.Add(cell);
            }
        }
    }

    //重新整理格子數量
    void RefrashCellCount()
    {
        CellCountTxt.text = CellList.Count.ToString();
    }

    /// <summary>
    /// Only the color changes here; the count text keeps its number.
    /// </summary>
    void RefrashCellCountTxtColorByTestType()
    {
        if (TestType == TestCellType.UIView)
            CellCountTxt.color = Color.blue;
        else if (TestType == TestCellType.Tween)
            CellCountTxt.color = Color.green;
    }
    #endregion
}
