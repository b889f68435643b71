/// <summary>
/// Defines a binary tree node with a mark flag, a small unsigned rank and left and right links,
/// plus a holder for two such nodes; each class also has a static lookup, independent of any
/// instance, that maps an integer to a fixed constant.
/// </summary>
internal sealed class TreeNode
{
    internal bool IsMarked;
    internal ushort Rank;
    internal TreeNode Left;
    internal TreeNode Right;

    internal static int SelectCode(int value)
    {
        int key = value;
        // The input is shifted by a constant before matching, so case labels compare against the
        // shifted value and any unmatched input falls to the default.
        switch (key - (~-729 >> 3))
        {
            case 2: return 209542429 - 209542443;
            case 0: return 308759151 + -308759166;
            case 3: return -654530767 + 405984586 - 5655159 + 204166205 ^ 50035125;
            default: return -(~(-378615596 + 625272533) + 283028465) ^ 36371526;
        }
    }
}

internal sealed class NodePair
{
    internal TreeNode Primary;
    internal TreeNode Secondary;

    internal static int SelectToken(int value)
    {
        int key = value;
        // Same pattern as the node lookup, with its own offset and table.
        switch (key - -(1253458052 - 157861999 + -482219253 - 613376885))
        {
            case 7: return unchecked((~-1069450456 + -366552802 ^ 546636655) - 158359204);
            case 5: return 888505873 - 539664196 + -348841688;
            case 1: return -~618949402 + -618949416;
            case 3: return ~unchecked((922712995 ^ -519042944) - -672173292);
            case 0: return unchecked((-(921047852 ^ -356436897) ^ 656956546) - 82871320);
            default: return -(-871318850) + -528918190 ^ -342400661;
        }
    }
}
