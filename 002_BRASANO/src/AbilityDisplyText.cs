/*
 * Fills three UI text fields for one hero ability. It looks up the ability type's table row, then
 * writes the localized name and the base value. When the added value is positive, it writes that
 * too. Each value uses a localized pattern and a per-type number format.
 */
using UIFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityObject = UnityEngine.Object;


public class AbilityDisplyText : MonoBehaviour
{
    [SerializeField] private Text _text_Type;
    [SerializeField] private Text _text_BaseValue;
    [SerializeField] private Text _text_AddValue;

    public void SetData(int abilityType, float baseValue, float addValue)
    {
        var tableData = FormSystem.Table.HeroAbilityTypeTable.GetData(abilityType);
        if (tableData == null)
        {
            CommonUtility.Debug.LogError($"AbilityTypeTableData DataNotFound!");
            return;
        }

        var format = Main_UIObjectSetTable.GetAttrStringFormat(abilityType);

        _text_Type.text = FormSystem.GetString(tableData.ValueNameStringId);

        var baseFormat = tableData.BaseValueStringId;
        _text_BaseValue.text = string.Format(FormSystem.GetString(baseFormat), baseValue.ToString(format));

        if (_text_AddValue != null)
        {
            // Zero or negative added values clear the field instead of showing a bonus. The null
            // check above lets a prefab leave this field out.
            if (addValue > 0)
            {
                var addFormat = tableData.IncValueStringId;
                _text_AddValue.text = string.Format(FormSystem.GetString(addFormat), addValue.ToString(format));
            }
            else
            {
                _text_AddValue.text = string.Empty;
            }
        }
    }

    public void SetActive(bool active)
    {
        this.gameObject.SetActive(active);
    }
}
