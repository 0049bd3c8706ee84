/// <summary>
/// Wraps any object as an IUIData subject, keeping it in a private field.
/// </summary>
public class GenericsUIData : IUIData
{
    private object Data;

    public GenericsUIData(object data)
    {
        Data = data;
    }
}
