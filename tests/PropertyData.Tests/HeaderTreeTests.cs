using System;
using System.Collections;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

public class HeaderTreeColumnListTests : ColumnListTests
{
    /// <summary>
    /// Runs the shared column-list tests on the column list of a fresh style's header tree.
    /// </summary>
    protected override ScheduleTableStyleColumnCollection NewList() => Make.Style().Tree.Columns;
}

public class ChildListRules : ListRules
{
    /// <summary>
    /// Runs the shared list rules on a node's children, filled with two nodes made by Make.Node.
    /// </summary>
    protected override (IList, DisposableWrapper[]) TwoItems() => Fill(Make.Node().Children, Make.Node);
}

/// <summary>An iterator over a style's header tree, made and wrapped as the host hands one over.</summary>
internal sealed class TreeIterator : ScheduleTableStyleHeaderTreeIterator
{
    /// <summary>
    /// Passing true makes this wrapper own the freshly created native iterator, so disposing it
    /// deletes that iterator.
    /// </summary>
    internal TreeIterator(ScheduleTableStyleHeaderTree tree) : base(Host.Create("AecScheduleTableStyleHeaderTreeIterator"), true)
    {
        // Points the native iterator at the tree's native object by pointer, so GetNext walks that
        // tree.
        Host.Seed(UnmanagedObject, "Tree", tree.UnmanagedObject);
    }
}

public class HeaderTreeTests
{
    /// <summary>A style's tree whose root holds a and b, and a holds c.</summary>
    private static (ScheduleTableStyleHeaderTree Tree, ScheduleTableStyleHeaderNode A, ScheduleTableStyleHeaderNode B, ScheduleTableStyleHeaderNode C) NewTree()
    {
        ScheduleTableStyleHeaderTree tree = Make.Style().Tree;
        ScheduleTableStyleHeaderNode a = Make.Node(), b = Make.Node(), c = Make.Node();
        // Gives depth 2: root at level 0, a and b at 1, c at 2 under a.
        Make.AddAll(tree.Root.Children, a, b);
        a.Children.Add(c);
        return (tree, a, b, c);
    }

    [Fact]
    public void TheStylesTreeAndItsRootAreTheSameOnEveryReadAndBelongToTheStyle()
    {
        using ScheduleTableStyle style = Make.Style();
        // Two reads yield the same native pointer, so the property hands out one tree and not a
        // copy per read.
        Assert.Equal(style.Tree.UnmanagedObject, style.Tree.UnmanagedObject);
        Assert.IsType<ScheduleTableStyleHeaderTreeNode>(style.Tree.Root);
        Assert.Equal(style.Tree.Root.UnmanagedObject, style.Tree.Root.UnmanagedObject);
        // Disposing these wrappers leaves the native objects alive, which shows the style owns
        // them.
        Assert.True(Native.LivesOn(style.Tree.Root));
        Assert.True(Native.LivesOn(style.Tree));
    }

    [Fact]
    public void MaxLevelFollowsTheDepthOfTheNodes()
    {
        ScheduleTableStyleHeaderTree tree = Make.Style().Tree;
        ScheduleTableStyleHeaderNode a = Make.Node();
        // With only the root the depth is 0; each added level raises it by one, so root→a gives 1
        // and a→child gives 2.
        Assert.Equal(0, tree.MaxLevel);
        tree.Root.Children.Add(a);
        Assert.Equal(1, tree.MaxLevel);
        a.Children.Add(Make.Node());
        Assert.Equal(2, tree.MaxLevel);
    }

    [Fact]
    public void DeleteNodeTakesTheNodeAndItsChildrenOutOfTheTree()
    {
        var (tree, a, b, c) = NewTree();
        // Deleting a removes its child c as well, so the deepest level drops from 2 to 1.
        tree.DeleteNode(a);
        Assert.Equal(Make.Ptrs(b), Make.Ptrs(tree.Root.Children));
        Assert.False(tree.Contains(a));
        Assert.False(tree.Contains(c));
        Assert.Equal(1, tree.MaxLevel);
    }

    [Fact]
    public void ShiftNodeMovesTheNodeAmongItsSiblings()
    {
        var (tree, a, b, _) = NewTree();
        ScheduleTableStyleHeaderNode d = Make.Node();
        tree.Root.Children.Add(d);
        // Among [a, b, d], shifting a by 2 moves it from index 0 to 2, giving [b, d, a]; then -1
        // moves it to index 1, giving [b, a, d].
        tree.ShiftNode(a, 2);
        Assert.Equal(Make.Ptrs(b, d, a), Make.Ptrs(tree.Root.Children));
        tree.ShiftNode(a, -1);
        Assert.Equal(Make.Ptrs(b, a, d), Make.Ptrs(tree.Root.Children));
    }

    [Fact]
    public void MoveNodeMovesTheNodeFromWhereItIsToTheNewParentAndIndex()
    {
        var (tree, a, b, c) = NewTree();
        // c moves from a at index 0 to the root at index 1, giving [a, c, b] and leaving a empty;
        // then a moves from root index 0 into b at index 0.
        tree.MoveNode(c, a, 0, tree.Root, 1);
        Assert.Equal(Make.Ptrs(a, c, b), Make.Ptrs(tree.Root.Children));
        Assert.Empty(a.Children);
        tree.MoveNode(a, tree.Root, 0, b, 0);
        Assert.Equal(Make.Ptrs(c, b), Make.Ptrs(tree.Root.Children));
        Assert.Equal(Make.Ptrs(a), Make.Ptrs(b.Children));
    }

    [Fact]
    public void IsNodeChildOfAndContainsFollowWhereTheNodesAre()
    {
        var (tree, a, b, c) = NewTree();
        // c under a is reported as a's child, but no node is a child of itself or of a node it is
        // not placed under.
        Assert.True(tree.IsNodeChildOf(a, tree.Root));
        Assert.True(tree.IsNodeChildOf(c, a));
        Assert.False(tree.IsNodeChildOf(tree.Root, a));
        Assert.False(tree.IsNodeChildOf(c, b));
        Assert.False(tree.IsNodeChildOf(a, a));
        Assert.True(tree.Contains(tree.Root));
        Assert.True(tree.Contains(c));
        // A node never added to the tree is not found.
        Assert.False(tree.Contains(Make.Node()));
    }

    [Fact]
    public void TheIteratorGivesEveryNodeOnceThenNullAndResetStartsOver()
    {
        var (tree, a, b, c) = NewTree();
        using var iterator = new TreeIterator(tree);
        IntPtr[] walk = new IntPtr[4];
        for (int i = 0; i < walk.Length; i++)
            walk[i] = iterator.GetNext().UnmanagedObject;
        Assert.Null(iterator.GetNext());
        // The walk is depth-first with parents first: a's child c comes before a's sibling b, and
        // after the fourth node GetNext yields null.
        Assert.Equal(Make.Ptrs(tree.Root, a, c, b), walk);
        iterator.Reset();
        // Reset starts the walk over at the root.
        Assert.Equal(tree.Root.UnmanagedObject, iterator.GetNext().UnmanagedObject);
        iterator.Dump();
        // After Dump the iterator still hands out nodes, and the node it gives belongs to the
        // tree.
        Assert.True(Native.LivesOn(iterator.GetNext()));
    }
}

public class HeaderNodeTests
{
    [Fact]
    public void AddReturnsTheNewIndexAndPrependAndInsertPutTheChildWhereAsked()
    {
        using ScheduleTableStyleHeaderNode node = Make.Node();
        ScheduleTableStyleHeaderNode a = Make.Node(), b = Make.Node(), c = Make.Node(), d = Make.Node();
        Assert.Equal(0, node.Children.Add(a));
        Assert.Equal(1, node.Children.Add(b));
        // Prepend puts c at index 0, [c, a, b]; Insert(2, d) then gives [c, a, d, b].
        node.Children.Prepend(c);
        node.Children.Insert(2, d);
        Assert.Equal(4, node.Children.Count);
        Assert.Equal(Make.Ptrs(c, a, d, b), Make.Ptrs(node.Children));
        Assert.Equal(d.UnmanagedObject, node.Children[2].UnmanagedObject);
    }

    [Fact]
    public void SetReplacesAndIndexOfContainsRemoveRemoveAtAndClearWorkOnTheChildrenHeld()
    {
        using ScheduleTableStyleHeaderNode node = Make.Node();
        ScheduleTableStyleHeaderNode a = Make.Node(), b = Make.Node(), c = Make.Node(), x = Make.Node();
        Make.AddAll(node.Children, a, b, c);
        // Setting index 1 replaces b with x, so b is no longer held and IndexOf gives -1.
        node.Children[1] = x;
        Assert.Equal(Make.Ptrs(a, x, c), Make.Ptrs(node.Children));
        Assert.Equal(2, node.Children.IndexOf(c));
        Assert.True(node.Children.Contains(c));
        Assert.Equal(-1, node.Children.IndexOf(b));
        Assert.False(node.Children.Contains(b));
        // Removing b, which is no longer held, does not throw and changes nothing.
        node.Children.Remove(b);
        node.Children.Remove(x);
        Assert.Equal(Make.Ptrs(a, c), Make.Ptrs(node.Children));
        node.Children.RemoveAt(0);
        Assert.Equal(Make.Ptrs(c), Make.Ptrs(node.Children));
        node.Children.Add(a);
        node.Children.Clear();
        Assert.Empty(node.Children);
    }

    [Fact]
    public void ShiftMovesTheChildAmongItsSiblings()
    {
        using ScheduleTableStyleHeaderNode node = Make.Node();
        ScheduleTableStyleHeaderNode a = Make.Node(), b = Make.Node(), c = Make.Node();
        Make.AddAll(node.Children, a, b, c);
        // a moves from index 0 to 1, giving [b, a, c]; c then moves from index 2 to 0, giving [c,
        // b, a].
        node.Children.Shift(a, 1);
        Assert.Equal(Make.Ptrs(b, a, c), Make.Ptrs(node.Children));
        node.Children.Shift(c, -2);
        Assert.Equal(Make.Ptrs(c, b, a), Make.Ptrs(node.Children));
    }

    [Theory]
    [InlineData("Insert")]
    [InlineData("Set")]
    [InlineData("RemoveAt")]
    [InlineData("Shift")]
    public void AFailingChildOperationThrowsAndLeavesTheChildrenAndTheNodeAsTheyWere(string how)
    {
        using ScheduleTableStyleHeaderNode node = Make.Node();
        ScheduleTableStyleHeaderNode first = Make.Node(), other = Make.Node();
        node.Children.Add(first);
        Make.FailsAndLeavesAsItWas(node.Children, first, other, () =>
        {
            // With one child held, each case cannot succeed: index 2 and index 1 lie past the end,
            // and other is not a child.
            switch (how)
            {
                case "Insert": node.Children.Insert(2, other); break;
                case "Set": node.Children[1] = other; break;
                case "RemoveAt": node.Children.RemoveAt(1); break;
                default: node.Children.Shift(other, 1); break;
            }
        });
    }

    [Theory]
    [InlineData("Add")]
    [InlineData("Prepend")]
    [InlineData("Insert")]
    [InlineData("Set")]
    public void ANodeOnceAddedBelongsToItsParent(string how)
    {
        using ScheduleTableStyleHeaderNode node = Make.Node();
        // A first child makes Insert at 1 and setting index 0 valid calls.
        node.Children.Add(Make.Node());
        ScheduleTableStyleHeaderNode child = Make.Node();
        switch (how)
        {
            case "Add": node.Children.Add(child); break;
            case "Prepend": node.Children.Prepend(child); break;
            case "Insert": node.Children.Insert(1, child); break;
            default: node.Children[0] = child; break;
        }
        // Disposing the child's wrapper leaves the native node alive, so the parent has taken it
        // over.
        Assert.True(Native.LivesOn(child));
    }

    [Fact]
    public void ANodeTakesOverTheFormatOverrideSetAndNullClearsIt()
    {
        using ScheduleTableStyleHeaderNode node = Make.Node();
        var ovr = Native.New<ScheduleTableCellFormatOverride>("AecScheduleTableCellFormatOverride");
        node.FormatOverride = ovr;
        // The node stores the override's own native pointer.
        Assert.Equal(ovr.UnmanagedObject, Host.Read(node.UnmanagedObject, "FormatOverride"));
        // The override belongs to the node once set, so disposing its wrapper keeps it alive.
        Assert.True(Native.LivesOn(ovr));
        node.FormatOverride = null;
        // Setting null clears the stored pointer to zero.
        Assert.Equal(IntPtr.Zero, Host.Read(node.UnmanagedObject, "FormatOverride"));
    }
}
