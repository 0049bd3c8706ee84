// Stand-in for a Firebase Analytics event parameter: a name and a value.
namespace Firebase.Analytics
{
    public sealed class Parameter
    {
        public Parameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }
}
