/*
 * Text holder contract with one setter and one getter for a string.
 */
using UnityEngine;
public interface IBoard
{
    void SetText(string str);
    string GetText();
}
