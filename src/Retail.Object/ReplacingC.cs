/*
 * Describes a single-character substitution and converts lists of them to and from one delimited
 * string before applying them to text. Pairs are joined by 'ƒ' and the two sides of a pair by '¥',
 * so ListToString writes the format that StringToList reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Retail.Object
{
    public class ReplacingC
    {
        public string Char { get; set; }
        public string ReplacingChar { get; set; }

        public static List<ReplacingC> StringToList(string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                // Keeps only pairs of exactly two parts whose left side is one character and right
                // side at most one: "a¥bƒc¥" gives a→b and c→"", while "ab¥c" or "a¥b¥c" is
                // dropped.
                return input.Split(new[] { 'ƒ' }, StringSplitOptions.RemoveEmptyEntries)
                                  .Select(pair => pair.Split('¥'))
                                  .Where(parts => parts.Length == 2 &&
                                                  parts[0].Length == 1 &&
                                                  parts[1].Length <= 1)
                                  .Select(parts => new ReplacingC
                                  {
                                      Char = parts[0],
                                      ReplacingChar = parts[1]
                                  })
                                  .ToList();
            }
            else
            {
                return new List<ReplacingC>();
            }
        }

        public static string ListToString(List<ReplacingC> list)
        {
            if (list != null)
            {
                // A null ReplacingChar is written as an empty right side; an entry whose Char is
                // not one character is written but dropped when read back.
                return string.Join("ƒ", list.Select(rc => rc.Char + "¥" + rc.ReplacingChar));
            }
            else
            {
                return string.Empty;
            }
        }

        public static string ReplaceCharacters(string input, List<ReplacingC> replacements)
        {
            if (string.IsNullOrWhiteSpace(input) || replacements == null)
            {
                return input;
            }

            // Replacements run in list order, each on the previous result, so a→b then b→c turns
            // "a" into "c"; a null ReplacingChar deletes the character.
            return replacements.Aggregate(input, (current, replacement) =>
                current.Replace(replacement.Char, replacement.ReplacingChar ?? string.Empty));
        }
    }
}
