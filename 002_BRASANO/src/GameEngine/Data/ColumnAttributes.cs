/*
 * Four values, 0 to 3, marking how a data column is treated.
 */
namespace GameEngine.Data
{
    public enum ColumnAttributes{
        Optional,
        Required,
        Partial,
        Unique
    }
}
