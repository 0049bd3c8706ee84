/*
 * Static facade over ReddotMananger's tree of nodes, which are addressed by path strings. Callers
 * can set, add to, read and remove node values, and attach or detach change listeners. Each call
 * does nothing, or returns 0 for reads, until DoSystemInit has set the static instance.
 */
using System;
using Reddot;

public class ReddotSystem : ISubClientSystem
{
    private static ReddotSystem _instance;

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    protected override void DoSystemInit(object initData)
    {
        if (_instance != null)
        {
            _instance = null;
        }

        // Clears every node left from earlier use before this instance takes over, so a re-init
        // starts from an empty tree.
        ReddotMananger.Instance.RemoveAllTreeNode();
        _instance = this;
    }

    /// <summary>
    /// Hands each frame's update on to the manager.
    /// </summary>
    private void Update()
    {
        ReddotMananger.Instance.Update();
    }
    
    public static void SetNodeValue(string nodePath, int value)
    {
        if (_instance == null)
        {
            return;
        }
        
        ReddotMananger.Instance.GetTreeNode(nodePath).ChangeValue(value);
    }
    
    public static void AddNodeValue(string nodePath, int value)
    {
        if (_instance == null)
        {
            return;
        }
        
        TreeNode treeNode = ReddotMananger.Instance.GetTreeNode(nodePath);
        // Read-then-write: a node at 3 given value -1 is changed to 2, going through ChangeValue
        // like a direct set.
        treeNode.ChangeValue(treeNode.Value + value);
    }
    
    public static int GetNodeValue(string nodePath)
    {
        if (_instance == null)
        {
            return 0;
        }
        
        // Reads through GetTreeNode, like the other accessors here, rather than through a separate
        // lookup.
        return ReddotMananger.Instance.GetTreeNode(nodePath).Value;
    }
    
    public static void RemoveNode(string nodePath)
    {
        if (_instance == null)
        {
            return;
        }
    
        ReddotMananger.Instance.RemoveTreeNode(nodePath);
    }

    public static void AttachChangeEvent(string nodePath, Action<int> callBack)
    {
        if (_instance == null)
        {
            return;
        }
        
        ReddotMananger.Instance.GetTreeNode(nodePath).AddListener(callBack);
    }
    
    public static void DetachChangeEvent(string nodePath, Action<int> callBack)
    {
        if (_instance == null)
        {
            return;
        }
        
        ReddotMananger.Instance.GetTreeNode(nodePath).RemoveListener(callBack);
    }

    public static void RemoveAllChangeEvent(string nodePath)
    {
        if (_instance == null)
        {
            return;
        }
        
        ReddotMananger.Instance.GetTreeNode(nodePath).RemoveAllListener();
    }
}
