/*
 * Static helpers for swapping values, listing every ordering of a sequence and formatting a count
 * with a noun.
 */
using System.Collections.Generic;
using System.Linq;

namespace PassThePuzzle;

public static class Utils
{
    public static void Swap<T>(ref T a, ref T b)
    {
        var t = a;
        a = b;
        b = t;
    }

    /// <summary>
    /// Leaves a no greater than b, so the pair is in ascending order.
    /// </summary>
    public static void SwapIfNeeded(ref int a, ref int b)
    {
        if (a > b)
            Swap(ref a, ref b);
    }

    /// <summary>Returns all possible orderings of the items in a collection.</summary>
    public static IEnumerable<IEnumerable<T>> Permutations<T>(this IEnumerable<T> items)
    {
        var count = items.Count();
        // A one-item sequence is its own only ordering; an empty sequence yields nothing, because
        // the loop below runs zero times.
        if (count == 1)
        {
            yield return items;
            yield break;
        }
        // Each item in turn goes first, followed by every ordering of the rest, so three items
        // give 3 × 2 × 1 = 6 orderings.
        for (int i = 0; i < count; i++)
            foreach (var permutation in Permutations(items.Take(i).Concat(items.Skip(i + 1))))
                yield return items.Skip(i).Take(1).Concat(permutation);
    }

    public static string nbsp = ((char) 160).ToString(); // non-breaking space (U+00A0)

    public static string Pluralise(int count, string singular)
    {
        // Adds "es" after a final 's' and "s" otherwise, so "bus" becomes "buses" and "cat"
        // becomes "cats".
        return Pluralise(count, singular, singular + (singular[singular.Length - 1] == 's' ? "es" : "s"));
    }

    public static string Pluralise(int count, string singular, string plural)
    {
        return $"{count} {(count == 1 ? singular : plural)}";
    }
}
