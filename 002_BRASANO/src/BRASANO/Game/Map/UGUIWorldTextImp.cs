/*
 * Shows damage numbers and effect text as pooled UGUI Text objects. Show calls only add a request
 * to a bounded queue. Each LateUpdate sets per-frame budgets from the FPS, then turns that many
 * requests into texts via GetWorldText. A text comes from stealing the oldest live one, reusing a
 * hidden pooled one or creating a new one. It then animates a round-robin slice of the live list
 * from a saved cursor and recycles the texts whose duration has run out. The live list, the resume
 * cursor, the node pool and the content pool are shared state and must change together. Init has
 * to run before any other call, because it creates the collections.
 */
using System;
using System.Collections.Generic;
using BRASANO.Game;
using UnityEngine;
using UnityEngine.UI;
using Debug = CommonUtility.Debug;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// Tells ShowTextByData which branch handles a queued request.
    /// </summary>
    public enum WorldTextShowType
    {
        Damage,
        Effect,
    }

    /// <summary>
    /// One pending show request. Each constructor sets ShowType, and it leaves the field the other
    /// kind uses at 0 or empty.
    /// </summary>
    public struct WorldTextShowQueueData
    {
        public WorldTextShowType ShowType;
        public int ShowValue;
        public string ShowString;
        public Vector3 Position;
        public WorldTextType TextType;

        public WorldTextShowQueueData(int showValue, Vector3 position, WorldTextType textType)
        {
            ShowType = WorldTextShowType.Damage;
            ShowValue = showValue;
            ShowString = string.Empty;
            Position = position;
            TextType = textType;
        }

        public WorldTextShowQueueData(string showString, Vector3 position, WorldTextType textType)
        {
            ShowType = WorldTextShowType.Effect;
            ShowValue = 0;
            ShowString = showString;
            Position = position;
            TextType = textType;
        }
    }
    
    /// <summary>
    /// Holds the canvases that new texts are spread across, the template that gets cloned, and the
    /// cap on how many texts are live at once.
    /// </summary>
    public struct UGUIWorldTextImpInitData : IWorldTextImpInitData
    {
        public List<Canvas> TextCanvasList;
        public GameObject TextTemplateGameObject;
        public int TextMaxCount;

        public UGUIWorldTextImpInitData(List<Canvas> canvas, GameObject textTemplate, int textMaxCount)
        {
            TextCanvasList = canvas;
            TextTemplateGameObject = textTemplate;
            TextMaxCount = textMaxCount;
        }
    }

    /// <summary>
    /// Caches the components of one cloned template. It is hidden and reused rather than destroyed.
    /// The template's Text must carry a CanvasGroup, an Outline and a plain Shadow.
    /// </summary>
    public class WorldTextContent
    {
        public GameObject Root;
        public Transform RootTrans;
        public Text Text;
        public RectTransform TextRectTrans;
        public CanvasGroup CanvasGroup;
        public Outline Outline;
        public Shadow Shadow;
        public HUDNumberRenderType RenderAttrType;
        public float StartTime;

        public WorldTextContent(GameObject root, Text text)
        {
            Root = root;
            RootTrans = root.transform;
            Text = text;
            TextRectTrans = text.rectTransform;
            CanvasGroup = text.GetComponent<CanvasGroup>();
            // Outline derives from Shadow, so this call returns both. The Outline test must come
            // first, or the Outline would be stored as the plain shadow. If there are several of a
            // kind, the last one wins.
            Component[] effects = text.GetComponents<Shadow>();
            foreach (var effect in effects)
            {
                if (effect is Outline outline)
                {
                    Outline = outline;
                }
                else if (effect is Shadow shadow)
                {
                    Shadow = shadow;
                }
            }
        }

        /// <summary>
        /// Enables at most one of the two effects, and None turns both off before it returns.
        /// </summary>
        public void SetStyle(HudTitleAttribute.Effect style, Color color)
        {
            Outline.enabled = style == HudTitleAttribute.Effect.Outline;
            Shadow.enabled = style == HudTitleAttribute.Effect.Shadow;
            if (style == HudTitleAttribute.Effect.None)
                return;
            // Alpha is reset to 1 so the effect stays opaque. For example, ShowDamageText passes
            // color × 0.4, which also scales alpha to 0.4.
            color.a = 1;
            if (style == HudTitleAttribute.Effect.Outline)
                Outline.effectColor = color;
            else if (style == HudTitleAttribute.Effect.Shadow)
                Shadow.effectColor = color;
        }

        /// <summary>
        /// Samples every curve at the elapsed seconds. Alpha is used as is, while scale and the X/Y
        /// offsets are multiplied by convertValue. With a scale curve value of 2 and 0.3 from the
        /// caller, the scale becomes 0.6. The offset moves the text relative to its root, which
        /// holds the world position.
        /// </summary>
        public void PlayAnimation(HudAnimAttribute animAttribute, float currentDuration, float convertValue = 1)
        {
            CanvasGroup.alpha = animAttribute.AlphaCurve.Evaluate(currentDuration);

            float scale = animAttribute.ScaleCurve.Evaluate(currentDuration) * convertValue;
            Vector3 scaleVector3 = new Vector3(scale, scale, 1);
            TextRectTrans.localScale = scaleVector3;

            float x = animAttribute.XMoveCurve.Evaluate(currentDuration) * convertValue;
            float y = animAttribute.YMoveCurve.Evaluate(currentDuration) * convertValue;
            Vector2 anchoredPosition = new Vector2(x, y);
            TextRectTrans.anchoredPosition = anchoredPosition;
        }

        /// <summary>
        /// Hides the text with alpha 0 instead of deactivating it. The object stays parented to its
        /// canvas.
        /// </summary>
        public void Recycle()
        {
            CanvasGroup.alpha = 0;
            StartTime = 0;
        }
    }

    public class UGUIWorldTextImp : IWorldTextImp
    {
        private List<Canvas> _textCanvasList;
        private GameObject _textTemplateGameObject;
        /// <summary>
        /// Counts the texts created on each canvas, with the same index as _textCanvasList. The
        /// counts only grow, because texts never leave their canvas.
        /// </summary>
        private int[] _canvasTextCount;
        /// <summary>
        /// Multiplier applied to the curve-driven scale and offsets in PlayAnimation.
        /// </summary>
        private float SETING_CONVERT_VALUE = 0.3f;
        /// <summary>
        /// Darkens the damage outline relative to the text color.
        /// </summary>
        private float DAMAGE_OUTLINE_COLOR_CONVERT_VALUE = 0.4f;

        /// <summary>
        /// Cap on live texts; Init replaces it with the value from the init data.
        /// </summary>
        private int _maxTextCount = 20;
        /// <summary>
        /// Both tables are indexed by an enum value cast to int and are loaded from HudSetting in
        /// Init.
        /// </summary>
        public HudAnimAttribute[] _animAttributeList;
        public HudTitleAttribute[] _titleAttributeList;
        /// <summary>
        /// How many live texts UpdateWorldText visits per frame; UpdateProcessCount rewrites it
        /// every LateUpdate.
        /// </summary>
        private int _processWorldTextAniPreFrame = 10;

        /// <summary>
        /// Pending requests in arrival order; AddShowQueue caps them at 30.
        /// </summary>
        private Queue<WorldTextShowQueueData> _worldTextShowQueue;
        private int _worldTextShowQueueMaxCount = 30;
        private int _processWorldTextShowPreFrame = 10;

        /// <summary>
        /// Live texts, with the least recently assigned at First, because every assignment appends
        /// to the end.
        /// </summary>
        private LinkedList<WorldTextContent> _usingWorldTextLinkList;
        /// <summary>
        /// Node where the next animation pass starts; null means start from First.
        /// </summary>
        private LinkedListNode<WorldTextContent> _resumeWorldTextNode;
        /// <summary>
        /// Detached nodes kept so that adding a text need not allocate a new LinkedListNode.
        /// </summary>
        private Queue<LinkedListNode<WorldTextContent>> _worldTextNodePool;
        private Queue<WorldTextContent> _poolWorldText;
        /// <summary>
        /// Collects expired nodes during a pass so they are removed only after the walk, keeping
        /// Next links valid while walking.
        /// </summary>
        private List<LinkedListNode<WorldTextContent>> _needRecycleWorldTextNode = new List<LinkedListNode<WorldTextContent>>();
        public bool IsShowDamageText { get; set; }

        /// <summary>
        /// The collections are always created, but the canvases, template and cap are taken only
        /// when initData is a UGUIWorldTextImpInitData. A null initData fails that test, and
        /// creating a text would then have no canvas list.
        /// </summary>
        public void Init(IWorldTextImpInitData initData)
        {
            _worldTextShowQueue = new Queue<WorldTextShowQueueData>();
            _usingWorldTextLinkList = new LinkedList<WorldTextContent>();
            _worldTextNodePool = new Queue<LinkedListNode<WorldTextContent>>();
            _poolWorldText = new Queue<WorldTextContent>();
            if (initData is UGUIWorldTextImpInitData data)
            {
                _textCanvasList = data.TextCanvasList;
                _textTemplateGameObject = data.TextTemplateGameObject;
                _maxTextCount = data.TextMaxCount;
                _canvasTextCount = new int[_textCanvasList.Count];
            }

            _animAttributeList = HudSetting.Instance.numberAttibute;
            _titleAttributeList = HudSetting.Instance.titleAttribute;
        }

        // 显示数字
        public void ShowDamageText(int showValue, Vector3 position, WorldTextType type, float delayTime = 0)
        {
            // Only queues the request; the text appears during a later LateUpdate.
            AddShowQueue(new WorldTextShowQueueData(showValue, position, type));
        }

        // 显示文字
        public void ShowEffectText(string showString, Vector3 position, WorldTextType type)
        {
            AddShowQueue(new WorldTextShowQueueData(showString, position, type));
        }

        private void AddShowQueue(WorldTextShowQueueData showQueueData)
        {
            // When 30 requests are pending, the oldest is dropped so the newest always fits. A
            // 31st request made before any draining evicts the first.
            if (_worldTextShowQueue.Count >= _worldTextShowQueueMaxCount)
            {
                _worldTextShowQueue.Dequeue();
            }

            _worldTextShowQueue.Enqueue(showQueueData);
        }

        private void ShowTextByData(WorldTextShowQueueData showQueueData)
        {
            if (showQueueData.ShowType == WorldTextShowType.Damage)
            {
                ShowDamageText(showQueueData);
            }
            else if (showQueueData.ShowType == WorldTextShowType.Effect)
            {
                ShowEffectText(showQueueData);
            }
        }

        /// <summary>
        /// ShowValue must not be int.MinValue, for which Math.Abs throws OverflowException. The
        /// sign is added later from the render type.
        /// </summary>
        private void ShowDamageText(WorldTextShowQueueData showQueueData)
        {
            int showValue = Math.Abs(showQueueData.ShowValue);
            Vector3 pos = showQueueData.Position;
            WorldTextType type = showQueueData.TextType;

            WorldTextContent worldText = GetWorldText();
            // The render type also picks the animation entry that UpdateWorldText uses later.
            // Types with no mapping fall back to CommonHurt.
            worldText.RenderAttrType = type.ToHUDNumberRenderType();
            int renderAttrType = (int) worldText.RenderAttrType;
            HudAnimAttribute animAttribute = _animAttributeList[renderAttrType];

            // 设置位置和信息
            worldText.RootTrans.position = pos;
            // For example, SkillAdd with -50 shows "+50", CommonHurt with 120 shows "-120", and
            // unlisted types show the bare number.
            worldText.Text.text = GetAddOrSubByHUDNumberRenderType(worldText.RenderAttrType) + showValue;
            Color color = animAttribute.TxtColor;
            // The text's own alpha stays 1 because fading is driven by the CanvasGroup in
            // PlayAnimation.
            color.a = 1;
            worldText.Text.color = color;
            worldText.Text.alignment = animAttribute.AlignType.ToTextAnchor();
            // A text color of (1, 0.5, 0) gives an outline of (0.4, 0.2, 0).
            worldText.SetStyle(HudTitleAttribute.Effect.Outline, color * DAMAGE_OUTLINE_COLOR_CONVERT_VALUE);

            // 设置动画信息
            worldText.StartTime = Time.time;
        }

        /// <summary>
        /// Color, alignment and effect style come from the title table indexed by HUDTilteType. The
        /// animation curves and duration come from the number table through the mapped
        /// RenderAttrType, such as HUDShowPlayerNegativeEffect.
        /// </summary>
        private void ShowEffectText(WorldTextShowQueueData showQueueData)
        {
            string showString = showQueueData.ShowString;
            Vector3 pos = showQueueData.Position;
            WorldTextType type = showQueueData.TextType;

            WorldTextContent worldText = GetWorldText();
            HUDTilteType titleType = type.ToHUDTitleType();
            worldText.RenderAttrType = titleType.ToHUDNumberRenderType();
            int renderType = (int) titleType;
            HudTitleAttribute titleAttribute = _titleAttributeList[renderType];

            // 设置位置和信息
            worldText.RootTrans.position = pos;
            worldText.Text.text = showString;
            Color color = titleAttribute.clrLeftUp;
            color.a = 1;
            worldText.Text.color = color;
            worldText.Text.alignment = titleAttribute.AlignType.ToTextAnchor();
            worldText.SetStyle(titleAttribute.Style, titleAttribute.clrShadow);

            // 设置动画信息
            worldText.StartTime = Time.time;
        }

        /// <summary>
        /// Only SkillAdd gets "+"; the five hurt types get "-", and every other type, including the
        /// effect entries, gets an empty prefix.
        /// </summary>
        private string GetAddOrSubByHUDNumberRenderType(HUDNumberRenderType renderType)
        {
            string addOrSub = string.Empty;

            switch (renderType)
            {
                case HUDNumberRenderType.HUDShowPlayerSkillAdd:
                    addOrSub = "+";
                    break;
                case HUDNumberRenderType.HUDShowPlayerCommonHurt:
                case HUDNumberRenderType.HUDShowPlayerCTHurt:
                case HUDNumberRenderType.HUDShowPlayerSkillHurt:
                case HUDNumberRenderType.HUDShowPlayerSkillCTHurt:
                case HUDNumberRenderType.HUDShowPlayerSkillComboHurt:
                    addOrSub = "-";
                    break;
            }

            return addOrSub;
        }

        /// <summary>
        /// Takes a text from three sources in a fixed order. At the cap, the oldest live text is
        /// moved to the end and reused, so with a cap of 20 and 20 live texts, the 21st request
        /// takes the one shown longest. Otherwise a hidden pooled text is used, and failing that a
        /// new clone is made. Callers overwrite its content and StartTime, which restarts its
        /// animation.
        /// </summary>
        private WorldTextContent GetWorldText()
        {
            WorldTextContent textContent;
            if (_usingWorldTextLinkList.Count >= _maxTextCount)
            {
                LinkedListNode<WorldTextContent> node = _usingWorldTextLinkList.First;
                textContent = node.Value;
                RemoveUsingWorldLinkList(node);
                AddUsingWorldTextLinkList(textContent);

                return textContent;
            }

            if (_poolWorldText.Count > 0)
            {
                textContent = _poolWorldText.Dequeue();
                AddUsingWorldTextLinkList(textContent);
                return textContent;
            }

            // A new clone goes on the least-loaded canvas; pooled and stolen texts keep the parent
            // they were given here.
            GameObject worldTextGameObject = PerformanceSystem.InstantiateObj<GameObject>(_textTemplateGameObject);
            Text text = worldTextGameObject.GetComponentInChildren<Text>();
            textContent = new WorldTextContent(worldTextGameObject, text);
            Canvas c = GetCanvas();
            textContent.RootTrans.SetParent(c.transform);
            AddUsingWorldTextLinkList(textContent);
            return textContent;
        }

        /// <summary>
        /// Picks the canvas with the fewest created texts, taking the lowest index on ties. Counts
        /// [3, 2, 2] pick index 1 and become [3, 3, 2]. At least one canvas must be configured.
        /// </summary>
        private Canvas GetCanvas()
        {
            int index = 0;
            int minCount = int.MaxValue;
            for (int i = 0; i < _canvasTextCount.Length; i++)
            {
                int count = _canvasTextCount[i];
                if (count < minCount)
                {
                    minCount = count;
                    index = i;
                }
            }

            _canvasTextCount[index]++;
            return _textCanvasList[index];
        }

        /// <summary>
        /// Budgets are set first, then queued requests are shown, then texts are animated. A text
        /// shown this frame can be animated in the same frame if the cursor reaches it.
        /// </summary>
        public void LateUpdate()
        {
            UpdateProcessCount();
            ProcessShowTextQueue();
            UpdateWorldText();
        }

        private void UpdateProcessCount()
        {
            // FPS of 10 or less gives 3 per frame, 15 or less gives 5, 20 or less gives 8, and
            // anything higher gives 10. For example, FPS 12 gives 5.
            if (FpsSystem.Fps <= 10)
            {
                _processWorldTextShowPreFrame = 3;
                _processWorldTextAniPreFrame = 3;
            }
            else if (FpsSystem.Fps <= 15)
            {
                _processWorldTextShowPreFrame = 5;
                _processWorldTextAniPreFrame = 5;
            }
            else if (FpsSystem.Fps <= 20)
            {
                _processWorldTextShowPreFrame = 8;
                _processWorldTextAniPreFrame = 8;
            }
            else
            {
                _processWorldTextShowPreFrame = 10;
                _processWorldTextAniPreFrame = 10;
            }
        }

        /// <summary>
        /// Shows at most the budget per frame. The rest wait in the queue and are still subject to
        /// its drop-oldest cap.
        /// </summary>
        private void ProcessShowTextQueue()
        {
            int processCount = 0;
            while (_worldTextShowQueue.Count > 0)
            {
                WorldTextShowQueueData showQueueData = _worldTextShowQueue.Dequeue();
                ShowTextByData(showQueueData);

                processCount++;
                // UpdateProcessCount always sets both per-frame counts to the same value, so this
                // limit equals the show budget.
                if (processCount >= _processWorldTextAniPreFrame)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Walks up to the budget from the saved cursor, wraps to First at the end, and stops early
        /// on returning to the start node, so no text is visited twice in one call. With 25 live
        /// texts and a budget of 10, a pass starting at the 21st visits 21–25 and then 1–5 and
        /// leaves the cursor on the 6th. Under load, each text is thus animated only every few
        /// frames.
        /// </summary>
        private void UpdateWorldText()
        {
            float time = Time.time;
            if (_resumeWorldTextNode == null)
            {
                _resumeWorldTextNode = _usingWorldTextLinkList.First;
            }

            LinkedListNode<WorldTextContent> nextNode = _resumeWorldTextNode;
            if (nextNode == null)
            {
                return;
            }

            for (int i = 0; i < _processWorldTextAniPreFrame; i++)
            {
                WorldTextContent textContent = nextNode.Value;
                // Elapsed seconds since the show call stamped StartTime.
                float currentDuration = time - textContent.StartTime;
                int renderType = (int) textContent.RenderAttrType;
                HudAnimAttribute animAttribute = _animAttributeList[renderType];
                // A text whose elapsed time reaches the entry's Duration is only marked here and
                // is removed after the walk.
                if (currentDuration >= animAttribute.Duration)
                {
                    _needRecycleWorldTextNode.Add(nextNode);
                }
                else
                {
                    textContent.PlayAnimation(animAttribute, currentDuration, SETING_CONVERT_VALUE);
                }

                nextNode = nextNode.Next;
                if (nextNode == null)
                {
                    nextNode = _usingWorldTextLinkList.First;
                }

                if (nextNode == _resumeWorldTextNode)
                {
                    break;
                }
            }

            // The saved cursor may be a node about to be recycled; RemoveUsingWorldLinkList then
            // moves it on.
            _resumeWorldTextNode = nextNode;

            if (_needRecycleWorldTextNode.Count > 0)
            {
                for (int i = 0; i < _needRecycleWorldTextNode.Count; i++)
                {
                    LinkedListNode<WorldTextContent> recycleNode = _needRecycleWorldTextNode[i];
                    WorldTextContent textContent = recycleNode.Value;
                    // The hidden content goes back to the content pool and its node to the node
                    // pool.
                    textContent.Recycle();
                    RemoveUsingWorldLinkList(recycleNode);
                    _poolWorldText.Enqueue(textContent);
                }

                _needRecycleWorldTextNode.Clear();
            }
        }

        private void AddUsingWorldTextLinkList(WorldTextContent worldText)
        {
            // A pooled node gets the new value, while AddLast with a bare value allocates a node.
            if (_worldTextNodePool.Count > 0)
            {
                LinkedListNode<WorldTextContent> node = _worldTextNodePool.Dequeue();
                node.Value = worldText;
                _usingWorldTextLinkList.AddLast(node);
            }
            else
            {
                _usingWorldTextLinkList.AddLast(worldText);
            }
        }

        private void RemoveUsingWorldLinkList(LinkedListNode<WorldTextContent> node)
        {
            // The cursor must move before Remove, because a node removed from a LinkedList reports
            // null for Next. A null cursor at the tail makes the next pass restart from First.
            if (node == _resumeWorldTextNode)
            {
                _resumeWorldTextNode = _resumeWorldTextNode.Next;
            }

            _usingWorldTextLinkList.Remove(node);
            _worldTextNodePool.Enqueue(node);
        }
    }
}
