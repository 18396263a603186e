using System;

/// <summary>
/// Define the content insets of a UniWebView.
/// The property name and expected behavior are basically same as UIEdgeInset struct.
/// Please refer to https://developer.apple.com/library/ios/documentation/uikit/reference/UIEdgeInsets_Ref/index.html for more information.
/// </summary>
[Serializable]
public class UniWebViewEdgeInsets {
    /// <summary>
    /// Top margin in screen point coordinate.
    /// </summary>
    public int top;

    /// <summary>
    /// Left margin in screen point coordinate.
    /// </summary>
    public int left;

    /// <summary>
    /// Bottom margin in screen point coordinate.
    /// </summary>
    public int bottom;

    /// <summary>
    /// Right margin in screen point coordinate.
    /// </summary>
    public int right;

    /// <summary>
    /// Initialize the <c>UniWebViewEdgeInsets</c> with given values.
    /// </summary>
    /// <param name="aTop">Top margin.</param>
    /// <param name="aLeft">Left margin.</param>
    /// <param name="aBottom">Bottom margin.</param>
    /// <param name="aRight">Right margin.</param>
    public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight) {
        top = aTop;
        left = aLeft;
        bottom = aBottom;
        right = aRight;
    }

    /// <summary>
    /// Comparison operator of left and right <c>UniWebViewEdgeInsets</c>.
    /// The comparison operator will check value from <c>top</c> to <c>right</c>,
    /// and only determine it is equal when all four margins are equal.
    /// </summary>
    /// <param name="inset1">UniWebViewEdgeInsets at left hand side.</param>
    /// <param name="inset2">UniWebViewEdgeInsets at right hand side.</param>
    /// <returns><c>true</c> when insets are equal, <c>false</c> when they are different.</returns>
    public static bool operator ==(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2) {
        // Two null operands are equal. A null operand and a non-null operand are not.
        return ReferenceEquals(inset1, null) ? ReferenceEquals(inset2, null) : inset1.Equals(inset2);
    }

    /// <summary>
    /// Negative comparison operator of left and right <c>UniWebViewEdgeInsets</c>.
    /// The comparison operator will check value from <c>top</c> to <c>right</c>,
    /// and only determine it is not equal if one or more margins are not equal.
    /// </summary>
    /// <param name="inset1">UniWebViewEdgeInsets at left hand side.</param>
    /// <param name="inset2">UniWebViewEdgeInsets at right hand side.</param>
    /// <returns><c>true</c> when insets are not equal, <c>false</c> when they are equal.</returns>
    public static bool operator !=(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2) {
        return !(inset1 == inset2);
    }

    public override int GetHashCode() {
        // The hash is the sum of the margins, so equal insets hash equally. Different insets with
        // the same sum, such as (1,2,0,0) and (3,0,0,0), share a hash.
        return (top + left + bottom + right).GetHashCode();
    }

    public override bool Equals(object obj) {
        // If parameter is null, return false.
        if (obj == null || !GetType().Equals(obj.GetType())) {
            return false;
        }

        // Return true if the fields match:
        UniWebViewEdgeInsets inset = (UniWebViewEdgeInsets) obj;
        return top == inset.top && left == inset.left && bottom == inset.bottom && right == inset.right;
    }
}
