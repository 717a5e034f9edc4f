/*
 * Two immutable value pairs meant for use as keys. Equals and GetHashCode go through
 * EqualityComparer.Default for each part, so pairs built from equal parts match in dictionaries
 * and groupings, null parts included.
 */
using System.Collections.Generic;

/// <summary>
/// Two values joined into one; pairs holding equal values are equal.
/// </summary>
public sealed class FirstSecondPair<TFirst, TSecond>
{
    private readonly TFirst first;
    private readonly TSecond second;

    public FirstSecondPair(TFirst first, TSecond second)
    {
        this.first = first;
        this.second = second;
    }

    public TFirst GetFirstItem()
    {
        return first;
    }

    public override bool Equals(object obj)
    {
        // The as cast gives null for null or for any other type, including a pair with other type
        // arguments, so all of those compare unequal.
        FirstSecondPair<TFirst, TSecond> other = obj as FirstSecondPair<TFirst, TSecond>;
        return other != null && EqualityComparer<TFirst>.Default.Equals(first, other.first)
            && EqualityComparer<TSecond>.Default.Equals(second, other.second);
    }

    public override int GetHashCode()
    {
        // Part hashes 2 and 5 give 2*31+5 = 67, so the order of the parts matters, as it does in
        // Equals.
        return EqualityComparer<TFirst>.Default.GetHashCode(first) * 31 + EqualityComparer<TSecond>.Default.GetHashCode(second);
    }
}

/// <summary>
/// Grouping key of two values; keys holding equal values are equal.
/// </summary>
public sealed class LeftRightPair<TLeft, TRight>
{
    private readonly TLeft left;
    private readonly TRight right;

    public LeftRightPair(TLeft left, TRight right)
    {
        this.left = left;
        this.right = right;
    }

    public override bool Equals(object obj)
    {
        LeftRightPair<TLeft, TRight> other = obj as LeftRightPair<TLeft, TRight>;
        return other != null && EqualityComparer<TLeft>.Default.Equals(left, other.left)
            && EqualityComparer<TRight>.Default.Equals(right, other.right);
    }

    public override int GetHashCode()
    {
        // Same scheme as FirstSecondPair: left hash times 31 plus right hash.
        return EqualityComparer<TLeft>.Default.GetHashCode(left) * 31 + EqualityComparer<TRight>.Default.GetHashCode(right);
    }
}
