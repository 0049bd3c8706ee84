/*
 * A callback that is given one node's data of type T and returns nothing.
 */
namespace DataStructures {
    public delegate void TreeVisitor<T>(T nodeData);
}
