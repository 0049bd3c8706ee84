/*
 * Applies character-title display data to UI widgets. SetTitleText writes the title string and the
 * gradient and outline colors, using TryGetColors to parse comma-separated color lists.
 * SetTitleBackground reports the background picture name and grays the image when the title is
 * locked. A locked title or unparsable color data falls back to the default white gradient and
 * black outline.
 */
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public static class CharacterTitle
    {
      public static readonly UnityEngine.Color DEFAULT_GRADIENT_COLOR_1 = UnityEngine.Color.white;
      public static readonly UnityEngine.Color DEFAULT_GRADIENT_COLOR_2 = UnityEngine.Color.white;
      public static readonly UnityEngine.Color DEFULT_OUTLINE_COLOR = UnityEngine.Color.black;

      public static void SetTitleText(GameEngine.Data.Client.CharacterTitleSource data, UnityEngine.UI.Text textObject, UnityEngine.UI.Extensions.Gradient textGradient, UnityEngine.UI.Outline textOutline, bool isLocked = false)
      {
        textObject.text = FormSystem.GetString(data.TitleName);

        UnityEngine.Color[] colors;
        // Exactly two colors fill Vertex1 and Vertex2; any other count uses the first color for
        // both and logs a warning. When TryGetColors returns true there is at least one color, so
        // colors[0] exists.
        if (!isLocked &&
          TryGetColors(data.ColorCode, out colors))
        {
          if (colors.Length == 2)
          {
            textGradient.Vertex1 = colors[0];
            textGradient.Vertex2 = colors[1];
          }
          else
          {
            textGradient.Vertex1 = colors[0];
            textGradient.Vertex2 = colors[0];
            CommonUtility.Debug.LogWarning(string.Format("稱號 id '{0}' 的文字漸層色指定必需要有 2 個顏色", data.Id));
          }
        }
        else
        {
          textGradient.Vertex1 = DEFAULT_GRADIENT_COLOR_1;
          textGradient.Vertex2 = DEFAULT_GRADIENT_COLOR_2;
        }

        if (!isLocked &&
          TryGetColors(data.OutlineColor, out colors))
        {
          // Only the first outline color is used; any extra entries are ignored.
          textOutline.effectColor = colors[0];
        }
        else
        {
          textOutline.effectColor = DEFULT_OUTLINE_COLOR;
        }
      }

      public static bool TryGetColors(string colorData, out UnityEngine.Color[] colors)
      {
        colors = null;

        if (string.IsNullOrWhiteSpace(colorData))
          return false;

        // For example, "#FF0000,#00FF00" gives two strings and two colors.
        string[] strings = colorData.Split(',');
        int stringsCount = strings.Length;

        colors = new UnityEngine.Color[stringsCount];

        for (int i = 0; i < stringsCount; i++)
        {
          string colorString = strings[i];
          if (!UnityEngine.ColorUtility.TryParseHtmlString(colorString, out colors[i]))
          {
            CommonUtility.Debug.LogError("稱號設定有無效的顏色字串 '" + colorString + "'");
            // On a bad entry, colors stays a partly filled array rather than null, but the false
            // result tells the caller not to use it.
            return false;
          }
        }

        return true;
      }

      public static bool SetTitleBackground(GameEngine.Data.Client.CharacterTitleSource data, ImageAdvanced imageObject, out string picName, bool isLocked = false)
      {
        picName = data.Pic;
        // A blank name hides the image and returns false. Otherwise the caller gets picName, and
        // the image is grayed when isLocked is true.
        if (string.IsNullOrWhiteSpace(picName))
        {
          imageObject.enabled = false;
          return false;
        }

        imageObject.IsGray = isLocked;
        return true;
      }
    }
  }
}
