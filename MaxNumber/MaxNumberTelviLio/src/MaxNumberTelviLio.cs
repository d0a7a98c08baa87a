/*
 * Reads an N-by-M grid of text rows and finds the largest string made by putting one row first,
 * then the other rows in descending order, and rotating the result so it starts inside that first
 * row. The same search then runs over the grid's columns. Main calls Init, MakeA and Solve in that
 * order. Solve scans rows with CheckLines, lets TransA rebuild a from the columns of initial and
 * swap N and M, then scans again. All methods share the static fields, and ans keeps the best
 * candidate across both passes.
 */
using System;
using System.Linq;
using System.Text;

namespace MaxNumber
{
    public class MaxNumberTelviLio
    {
        /// <summary>
        /// N counts the lines in a and M is each line's length; TransA swaps them.
        /// </summary>
        public static int N, M;

        public static string[] a;
        public static string[] initial;                    

        /// <summary>
        /// Starts as "0", so its first character is the bar the first candidate must clear.
        /// </summary>
        public static string ans = "0";

        static void Init()
        {
            var input = 
                Console
                .ReadLine()
                .Split(' ')
                .Select(int.Parse)
                .ToArray();

            N = input[0];
            M = input[1];

            initial = new string[N];
            
            for (int i = 0; i < N; i++)
            {
                initial[i] = Console.ReadLine();
            }
        }

        public static void MakeA()
        {
            // Cloning keeps initial in input order, because TransA later reads columns from it.
            a = (string[])initial.Clone();
            Array.Sort(a);
            a = a.Reverse().ToArray();
        }

        static void CheckString(string s)
        {
            // Only starting positions inside the leading line of length M are tried.
            for (int i = 0; i < M; i++)
            {
                // A rotation whose first character is smaller than ans[0] cannot beat ans, so it
                // is skipped before it is built.
                if (s[i] >= ans[0])
                {
                    // For s = "312" and i = 1, b is "12" + "3" = "123".
                    string b = s.Substring(i) + s.Substring(0, i);

                    if (b.CompareTo(ans) > 0)
                    {
                        ans = b;
                    }
                }
            }
        }

        static void CheckLines()
        {
            for (int i = 0; i < N; i++)
            {
                StringBuilder res = new StringBuilder();

                res.Append(a[i]);

                // The other lines follow in a's descending order, skipping line i.
                for (int lin = 0; lin < N; lin++)
                {
                    if (i != lin)
                    {
                        res.Append(a[lin]);
                    }
                }


                CheckString(res.ToString());
            }
        }

        public static void TransA()
        {
            StringBuilder[] builders = new StringBuilder[M];

            //строим в этом массиве транспонированную матрицу.
            for (int i = 0; i < M; i++)
            {
                builders[i] = new StringBuilder();
            }

            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < M; j++)
                {
                    // Character j of row i goes to column j, so builders[j] becomes column j read
                    // from top to bottom.
                    builders[j].Append(initial[i][j]);
                }
            }

            // After the swap, N counts columns and M is the column length, which is what
            // CheckLines and CheckString index by.
            int temp = N;
            N = M;
            M = temp;

            a = new string[N];

            for (int i = 0; i < N; i++)
            {
                a[i] = builders[i].ToString();
            }

            Array.Sort(a);
            a = a.Reverse().ToArray();
        }

        public static void Solve()
        {
            // This must run before TransA, which replaces a and swaps N and M.
            CheckLines();
            TransA();
            CheckLines();
        }

        static void Main(string[] args)
        {
            Init();
            MakeA();
            Solve();

            Console.WriteLine(ans);
        }
    }
}
