// Stand-in for ILRuntime's ILRuntime.Other.UncheckedList: the list the interpreter keeps its stack's
// objects in (generated bindings name it as their object-list type in release builds).
using System.Collections.Generic;

namespace ILRuntime.Other
{
    public class UncheckedList<T> : List<T>
    {
    }
}
