/*
 * Reads a grid of N rows of M characters and searches for the greatest string obtainable by
 * joining the rows in some order and rotating the result, keeping the best in ans. Solve runs the
 * search over rows, then transposes the grid and repeats it over columns. Both passes share the
 * static grid, sizes, firstChar and ans.
 */
using System;
using System.Linq;
using System.Text;

namespace MaxNumber
{
    class MaxNumberSlowTelviLio
    {
        static int N, M;
        static string[] a;
        /// <summary>
        /// Largest character in the grid; rotations are started only at positions holding it.
        /// </summary>
        static char firstChar = '\0';

        static void Init()
        {
            var tmp = Console.ReadLine().Split(' ').Select(int.Parse).ToArray();
            N = tmp[0];
            M = tmp[1];
            a = new string[N];
            for (int i = 0; i < N; ++i)
            {
                a[i] = Console.ReadLine();
                for (int j = 0; j < M; ++j)
                {
                    if (a[i][j] > firstChar)
                        firstChar = a[i][j];
                }
            }
        }
        /// <summary>
        /// Joins the rows in the given order, then tries each rotation (the tail from i is moved to
        /// the front) that begins with firstChar, keeping any that compares greater than ans.
        /// </summary>
        static void CheckPermutation(int[] order)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < N; ++i)
                sb.Append(a[order[i]]);
            var perm = sb.ToString();
            for (int i = 0; i < N * M; ++i)
            {
                if (perm[i] >= firstChar)
                {
                    var cand = perm.Substring(i) + perm.Substring(0, i);
                    if (cand.CompareTo(ans) > 0)
                        ans = cand;
                }
            }
        }
        static void FindBestPermutation(int[] order, int startIndex)
        {
            if (startIndex == N)
            {
                CheckPermutation(order);
                return;
            }
            for (int i = 0; i < N; ++i)
            {
                // Skips rows already placed in order[0..startIndex), so each completed order is a
                // permutation.
                if (Array.IndexOf(order, i, 0, startIndex) != -1)
                    continue;
                order[startIndex] = i;
                FindBestPermutation(order, startIndex + 1);
            }
        }
        static void Solve()
        {
            var order = new int[N];
            // Fixing row 0 first loses nothing: every order is a cyclic shift of one starting with
            // row 0, and CheckPermutation tries every rotation. For N=3 this checks 2 orders
            // instead of 6.
            order[0] = 0;
            FindBestPermutation(order, 1);
            var sbs = new StringBuilder[M];
            for (int i = 0; i < M; ++i)
                sbs[i] = new StringBuilder();
            for (int i = 0; i < N; ++i)
                for (int j = 0; j < M; ++j)
                    sbs[j].Append(a[i][j]);
            // Each column becomes a row and N and M swap; firstChar stays valid because the
            // characters are unchanged.
            var tmp = N;
            N = M;
            M = tmp;
            a = new string[N];
            for (int i = 0; i < N; ++i)
                a[i] = sbs[i].ToString();
            order = new int[N];
            order[0] = 0;
            FindBestPermutation(order, 1);
        }
        static string ans = "0";
        static void Main(string[] args)
        {
            Init();
            Solve();
            Console.WriteLine(ans);
        }
    }
}
