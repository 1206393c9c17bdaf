// Stand-in for the outside packer cmp.exe, which cannot be had here.
// cmpio.compress.DataCompress runs it as "cmp raw hdr out": it reads the raw data and the 38-byte
// header file, and writes the header followed by a packed stream that cmpio.decmp.ExpandData
// unpacks back to the raw bytes. It uses only byte-aligned commands of that format: literal runs
// (0x0n), byte repeats (0x3n) and copies from earlier output (0xCn), ended by 0x00.
using System;
using System.Collections.Generic;
using System.IO;

namespace cmp
{
    static class Program
    {
        const int MaxLiteral = 15;
        const int MaxRepeat = 18;

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: cmp raw hdr out");
                return 1;
            }
            byte[] raw = File.ReadAllBytes(args[0]);
            byte[] hdr = File.ReadAllBytes(args[1]);
            var output = new List<byte>(hdr);
            Pack(raw, output);
            File.WriteAllBytes(args[2], output.ToArray());
            return 0;
        }

        static void Pack(byte[] raw, List<byte> output)
        {
            var literal = new List<byte>();
            var seen = new Dictionary<int, List<int>>();
            int i = 0;
            while (i < raw.Length)
            {
                int run = 1;
                while (i + run < raw.Length && run < MaxRepeat && raw[i + run] == raw[i]) { run++; }
                FindMatch(raw, i, seen, out int matchLength, out int distance);

                int step;
                if (run >= 3 && run >= matchLength)
                {
                    FlushLiteral(literal, output);
                    output.Add((byte)(0x30 | (run - 3)));
                    output.Add(raw[i]);
                    step = run;
                }
                else if (matchLength >= 3)
                {
                    FlushLiteral(literal, output);
                    output.Add((byte)(0xC0 | (matchLength - 3)));
                    output.Add((byte)(distance >> 8));
                    output.Add((byte)distance);
                    step = matchLength;
                }
                else
                {
                    literal.Add(raw[i]);
                    if (literal.Count == MaxLiteral) { FlushLiteral(literal, output); }
                    step = 1;
                }
                for (int j = i; j < i + step; j++) { Remember(raw, j, seen); }
                i += step;
            }
            FlushLiteral(literal, output);
            output.Add(0x00);
        }

        /// <summary>
        /// Finds the longest earlier copy of the bytes at pos (at most 18 bytes, not longer than
        /// its distance, distance below 0x10000).
        /// </summary>
        static void FindMatch(byte[] raw, int pos, Dictionary<int, List<int>> seen, out int length, out int distance)
        {
            length = 0;
            distance = 0;
            if (pos + 3 > raw.Length || !seen.TryGetValue(Key(raw, pos), out var candidates)) { return; }
            for (int c = candidates.Count - 1; c >= 0 && c >= candidates.Count - 64; c--)
            {
                int from = candidates[c];
                int dist = pos - from;
                if (dist > 0xFFFF) { break; }
                int limit = Math.Min(Math.Min(MaxRepeat, dist), raw.Length - pos);
                int len = 0;
                while (len < limit && raw[from + len] == raw[pos + len]) { len++; }
                if (len > length) { length = len; distance = dist; }
            }
        }

        static void Remember(byte[] raw, int pos, Dictionary<int, List<int>> seen)
        {
            if (pos + 3 > raw.Length) { return; }
            int key = Key(raw, pos);
            if (!seen.TryGetValue(key, out var list)) { seen[key] = list = new List<int>(); }
            list.Add(pos);
        }

        static int Key(byte[] raw, int pos)
        {
            return raw[pos] << 16 | raw[pos + 1] << 8 | raw[pos + 2];
        }

        static void FlushLiteral(List<byte> literal, List<byte> output)
        {
            if (literal.Count == 0) { return; }
            output.Add((byte)literal.Count);
            output.AddRange(literal);
            literal.Clear();
        }
    }
}
