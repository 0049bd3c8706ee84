/*
 * Flags sprites whose textureRect is large compared with their sprite rect, and lists them in a UI
 * scroll view. A first check starts by itself once the game has run past 0.1 seconds and a frame
 * takes under 0.02 seconds. Check shows a loading panel and hands the real work to delayCall,
 * which Update runs on the next frame and then clears. LoadSprites measures the non-null entries
 * of sprites and sets a threshold from the smallest and largest measurements plus thresholdOffset.
 * It writes the statistics to statusText and, when asked, clones template for each flagged sprite;
 * clones are kept in lists so the Clear methods can destroy them before a new pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// alpha 圖片檢查
/// </summary>
public class AlphaCheck : MonoBehaviour
{
	/// <summary>
	/// 路徑
	/// </summary>
	[Header("路徑")]
	[SerializeField] private CheckPath checkPath = CheckPath.Art_BRASANOOffice_Avatar_Atlas;
	/// <summary>
	/// 自訂路徑
	/// </summary>
	[SerializeField] private string customCheckPath = "Assets/Art/BRASANO_Office/Avatar/atlas";

	/// <summary>
	/// 臨界值偏移 (預設0.115)
	/// </summary>
	[Header("臨界值偏移 (預設0.115)")]
	[Range(-0.5f, 0.5f)]
	[SerializeField] private float thresholdOffset = 0.115f;

	/// <summary>
	/// UI
	/// </summary>
	[Header("UI")]
	[SerializeField] private Text statusText;

	/// <summary>
	/// Directory buttons are cloned from directoryButtonTemplate under directoryContent, and
	/// m_directoryInstances keeps every clone so ClearDirectories can destroy them.
	/// </summary>
	[SerializeField] private RectTransform directoryContent;
	[SerializeField] private Button directoryButtonTemplate;
	List<GameObject> m_directoryInstances = new List<GameObject>();

	/// <summary>
	/// sprites is the set LoadSprites measures; flagged ones are shown as clones of template under
	/// content and tracked in m_instances for ClearSprites.
	/// </summary>
	[SerializeField] private Sprite[] sprites;
	[SerializeField] private RectTransform content;
	[SerializeField] private Image template;
	List<GameObject> m_instances = new List<GameObject>();

	/// <summary>
	/// 載入畫面
	/// </summary>
	[SerializeField] private GameObject panelLoading;

	/// <summary>
	/// 文件夾名稱
	/// </summary>
	private string m_dirName;

	/// <summary>
	/// 檢查路徑
	/// </summary>
	private static string[] CheckPathArray = new string[]
	{
		"Assets/Art/BRASANO_Office/Avatar/atlas",
		"Assets/Art/BRASANO_Office/MapObject/texture",
	};

	/// <summary>
	/// Every value except UseCustomCheckPath is used as an index into CheckPathArray, so the enum
	/// values and the array order must stay in step; Int32.MaxValue keeps the custom choice clear
	/// of any index.
	/// </summary>
	public  enum CheckPath
	{
		Art_BRASANOOffice_Avatar_Atlas      = 0,
		Art_BRASANOOffice_MapObject_Texture = 1,
		UseCustomCheckPath              = Int32.MaxValue
	}

	private string RelativeRootPath
	{
		get
		{
			string path;
			// The custom choice returns customCheckPath as typed; any other value reads
			// CheckPathArray, e.g. Art_BRASANOOffice_MapObject_Texture (1) gives the second entry.
			if (checkPath == CheckPath.UseCustomCheckPath)
			{
				path = customCheckPath;
			}
			else
			{
				path = CheckPathArray[(int)checkPath];
			}

			return path;
		}
	}

	/// <summary>
	/// 文件夾
	/// </summary>
	private string[] m_dirs;

	private bool m_firstCheck;

	void Start()
	{
		// 先準備模版Prefab
		directoryButtonTemplate.gameObject.SetActive(false);
		// 準備模版Prefab
		template.gameObject.SetActive(false);
	}

	/// <summary>
	/// delayCall holds at most one deferred job; Update runs it once, clears it and returns, so the
	/// automatic first check cannot also start in that frame.
	/// </summary>
	private Action delayCall; 
	void Update()
	{
		if (delayCall != null)
		{
			delayCall();
			delayCall = null;
			return;
		}

		// The automatic check waits until the game has run 0.1 seconds and a frame took under 20
		// ms; m_firstCheck lets it fire only once, and later passes need an explicit Check call.
		if (m_firstCheck == false && Time.time > 0.1f && Time.deltaTime < 0.02f)
		{
			m_firstCheck = true;
			Check();
		}
	}

	/// <summary>
	/// Check only shows the panel and queues the work, so the panel is drawn for a frame before the
	/// clearing and loading run; calling it twice before the next Update keeps only the last queued
	/// job.
	/// </summary>
	public void Check()
	{
		// 顯示載入畫面
		ShowLoadingPanel();

		// 直接開始檢查遊戲內的Sprite數量可能會花比較多時間，裡面都是小檔案也還好
		// 載入畫面顯示的時候可能會沒有正常顯示，所以讓他delay一點時間
		// 之後再繼續進行檢查行為
		delayCall = delegate
		{
			// 清理資料夾Scroll
			ClearDirectories();
			// 清理圖片Scroll
			ClearSprites();

			// 載入資料夾
			LoadDirectories();

			HideLoadingPanel();

			// 顯示狀態文字
			SetStatus("有問題的資料夾標示為<color=magenta>紫紅色</color>，點選資料夾名稱查看詳細資料");
		};
	}

	/// <summary>
	/// 顯示載入畫面
	/// </summary>
	void ShowLoadingPanel()
	{
		panelLoading.SetActive(true);
	}

	/// <summary>
	/// 隱藏載入畫面
	/// </summary>
	void HideLoadingPanel()
	{
		panelLoading.SetActive(false);
	}

	/// <summary>
	/// 清理資料夾Scroll
	/// </summary>
	void ClearDirectories()
	{
		foreach (var obj in m_directoryInstances)
		{
			Destroy(obj);
		}
		m_directoryInstances.Clear();
	}

    /// <summary>
    /// 載入資料夾
    /// </summary>
    void LoadDirectories()
    {
    }

    /// <summary>
    /// 載入圖片(重載)
    /// </summary>
    /// <param name="name">名稱</param>
    /// <param name="display">是否顯示</param>
    /// <returns></returns>
    [IFix.Core.IDTag(1)]
	int LoadSprites(string name, bool display)
    {
        // 載入統計資料
        return LoadSprites(display);
    }

    /// <summary>
    /// 取得中位數
    /// </summary>
    /// <param name="sourceNumbers">來源資料</param>
    /// <returns></returns>
    public static float GetMedian(float[] sourceNumbers)
	{
		// Null or empty input throws. The input is cloned before sorting so the caller's array
		// keeps its order; e.g. {3,1,2,4} sorts to 1,2,3,4, size 4 gives mid 2 and the result
		// (3+2)/2 = 2.5, while {5,1,3} gives mid 1 and returns 3.
		if (sourceNumbers == null || sourceNumbers.Length == 0)
			throw new System.Exception("Median of empty array not defined.");

		float[] sortedPNumbers = (float[])sourceNumbers.Clone();
		Array.Sort(sortedPNumbers);

		int size = sortedPNumbers.Length;
		int mid = size / 2;
		if (size % 2 == 0)
		{ //偶数情况 
			return (sortedPNumbers[mid] + sortedPNumbers[mid - 1]) / 2;
		}
		else
		{ //奇数情况  
			return sortedPNumbers[mid];
		}
	}

	/// <summary>
	/// 求實際圖形相對於矩形格的寬
	/// </summary>
	/// <param name="sprite"></param>
	/// <returns></returns>
	private static float NormalizedSpriteWidth(Sprite sprite)
	{
        // A null sprite yields 0; LoadSprites leaves null sprites out of its statistics when any
        // non-null sprite exists.
        if (sprite != null)
        {
            // Ratio of textureRect width to rect width: 1 when they match, above 1 when
            // textureRect is wider.
            return sprite.textureRect.width / sprite.rect.width;
        }

        return 0;
	}

	/// <summary>
	/// 求實際圖形相對於矩形格的高
	/// </summary>
	/// <param name="sprite"></param>
	/// <returns></returns>
	private static float NormalizedSpriteHeight(Sprite sprite)
	{
        if (sprite != null)
        {
            return sprite.textureRect.height / sprite.rect.height;
        }

        return 0;
	}

    /// <summary>
    /// 設定狀態文字
    /// </summary>
    /// <param name="text"></param>
    void SetStatus(string text)
	{
		statusText.text = text;
	}

	/// <summary>
	/// 清理圖片Scroll
	/// </summary>
	void ClearSprites()
	{
		foreach (var obj in m_instances)
		{
			Destroy(obj);
		}
		m_instances.Clear();
	}
    
    /// <summary>
    /// 載入圖片
    /// </summary>
    [IFix.Core.IDTag(0)]
    int LoadSprites(bool display)
    {
        // Collects every non-null sprite whose measured magnitude ends up above threshold.
        List<Sprite> spritesFailedTest = new List<Sprite>();

        // Null entries are dropped when at least one sprite is set; if every entry is null the
        // array is kept as is and each entry measures 0. An empty sprites array leaves nothing to
        // measure, and LINQ Min, Max and Average throw on an empty sequence.
        Sprite[] measuredSprites = sprites.Any(s => s != null) ? sprites.Where(s => s != null).ToArray() : sprites;
        // Minimum and maximum are taken per axis, so the width and height of one vector can come
        // from different sprites.
        Vector2 minSpriteMeasurements = new Vector2(measuredSprites.Min(NormalizedSpriteWidth),  measuredSprites.Min(NormalizedSpriteHeight));
        Vector2 maxSpriteMeasurements = new Vector2(measuredSprites.Max(NormalizedSpriteWidth),  measuredSprites.Max(NormalizedSpriteHeight));
        Vector2 medianSpriteMeasurements  = new Vector2(GetMedian(measuredSprites.ToList().ConvertAll(NormalizedSpriteWidth).ToArray()), GetMedian(measuredSprites.ToList().ConvertAll(NormalizedSpriteHeight).ToArray()));
        Vector2 averageSpriteMeasurements = new Vector2(measuredSprites.Average(NormalizedSpriteWidth),          measuredSprites.Average(NormalizedSpriteHeight));

        // The threshold is the midpoint of the smallest and largest magnitudes plus
        // thresholdOffset: with magnitudes 1.2 and 1.6 the midpoint is 1.4, and the default offset
        // 0.115 gives 1.515.
        float averageMagnitudeMinMax = Mathf.Lerp(minSpriteMeasurements.magnitude, maxSpriteMeasurements.magnitude, 0.5f);
        float threshold = averageMagnitudeMinMax + thresholdOffset;

        // The loop walks the full array and skips nulls, recomputing the same ratios as
        // NormalizedSpriteWidth and NormalizedSpriteHeight; a magnitude exactly equal to threshold
        // passes.
        for (int i = 0; i < sprites.Length; i++)
        {
            Sprite sprite = sprites[i];

            if (sprite == null) continue;

            // 圖形實際大小位寬高相較於一般矩形格的比值
            float spriteWidth  = sprite.textureRect.width  / sprite.rect.width;
            float spriteHeight = sprite.textureRect.height / sprite.rect.height;

            Vector2 spriteMeasurements = new Vector2(spriteWidth, spriteHeight);

            // Sprite (2,2) 的magnitude 約為 2.1。如果是完整填滿的矩形格的話 SpriteX 與 SpriteY 的值都會是 1，得到的 magnitude 會是  1.4
            // 矩形格內不管是旋轉，還是有變形也都會影響實際大小
            // 為了偵測有問題的圖像，取經驗值 0.115，當Sprite實際大小大於 1.515 時會視為有問題的圖像
            if (spriteMeasurements.magnitude > threshold)
            {
                spritesFailedTest.Add(sprite);
            }
        }

        // error is the spread between the largest and smallest magnitude and only appears in the
        // statistics line.
        float error = Mathf.Abs(maxSpriteMeasurements.magnitude - minSpriteMeasurements.magnitude);

        string string1 = "<color=yellow>Sprite大小「大於」臨界值時視為有問題，若要查看有沒有漏網之魚，可以點選 [AlphaCheck] 物件，調低一點 Threshold Offset 再重新檢查（或者有太多誤判也可以調高一點）</color>";
        string string2 = "<color=cyan>Sprite大小皆「小於」臨界值時視為沒有問題，若要查看有沒有漏網之魚，可以點選[AlphaCheck]物件，調低一點Threshold Offset再重新檢查</color>";
        string string3 = "最小: " + minSpriteMeasurements.magnitude.ToString("F3") +
                         ",        最大: " + maxSpriteMeasurements.magnitude.ToString("F3") +
                         ",        平均: " + averageSpriteMeasurements.magnitude.ToString("F3") +
                         ",        中位: " + medianSpriteMeasurements.magnitude.ToString("F3") +
                         ",        最大最小相差: " + error.ToString("F3") +
                         "        最大最小平均值: " + averageMagnitudeMinMax.ToString("F3") +
                         ",        臨界值: " + threshold.ToString("F3") +
                         "        ";

        // With no flagged sprite the method returns 0 before touching the scroll view, even when
        // display is true; otherwise the status names m_dirName and the count.
        if (spritesFailedTest.Count == 0)
        {
            SetStatus("<color=lime>" + m_dirName + " 應該沒有問題。</color>\n" + string2 + "\n" + string3);
            return 0;
        }
        else
        {
            SetStatus("<color=red>" + m_dirName + " 找到 " + spritesFailedTest.Count + " 個問題圖片。</color>\n" + (string1+ "\n" + string3));
        }

        if (display)
        {
            // Each clone is added to m_instances at once so ClearSprites can remove it. The
            // template must carry a Text and an EventTrigger in its hierarchy, since both are used
            // without a null check; the click entry calls FindSprite with the clone's sprite.
            for (int i = 0; i < spritesFailedTest.Count; i++)
            {
                Sprite sprite = spritesFailedTest[i];

                Image instance = Instantiate(template, content);
                m_instances.Add(instance.gameObject);

                instance.sprite = sprite;
                instance.gameObject.SetActive(true);
                instance.gameObject.GetComponentInChildren<Text>().text = instance.sprite.name;

                EventTrigger eventTrigger = instance.gameObject.GetComponentInChildren<EventTrigger>();
                EventTrigger.Entry entryPointerClick = new EventTrigger.Entry();
                entryPointerClick.eventID = EventTriggerType.PointerClick;
                entryPointerClick.callback.AddListener(delegate (BaseEventData data)
                {
                    FindSprite(instance.sprite);
                });
                eventTrigger.triggers.Add(entryPointerClick);
            }
        }

        // The return value is the number of flagged sprites, the same count shown in the status.
        return spritesFailedTest.Count;
    }

    void FindSprite(Sprite data)
    {
    }
}
