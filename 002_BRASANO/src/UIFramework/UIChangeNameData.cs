/*
 * Carries the rename mode and the id of the item used for it to a name-change window.
 */
namespace UIFramework
{
    public class UIChangeNameData : IUIData
    {
        public UIChangeNameType type;
        public int itemId;
        
        public UIChangeNameData(UIChangeNameType changeNameType, int useItemId)
        {
            type = changeNameType;
            itemId = useItemId;
        }
    }
}
