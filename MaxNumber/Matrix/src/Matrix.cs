/*
 * Builds a grid of single digits, fills it from a seeded random generator and prints it. The
 * constructor checks the sizes and the digit limit, creates a zero-filled grid and the generator.
 * FillRandom should run before Write, or every cell prints as 0. The same seed gives the same
 * grid.
 */
namespace MaxNumber {
  public class Matrix {
    public int[,] numbers;
    public readonly int MaxNumber;
    public readonly System.Random Rnd;

    public Matrix(int n, int m, int maxNumber, int seed) {
      if (n < 1 || n > 100) {
        throw new System.ArgumentException();
      }

      if (m < 1 || m > 100) {
        throw new System.ArgumentException();
      }

      // Keeping values in 0–9 makes each cell a single character, so the unseparated rows Write
      // prints stay aligned.
      if (maxNumber < 0 || maxNumber > 9) {
        throw new System.ArgumentException();
      }

      this.numbers = new int[n, m];
      this.MaxNumber = maxNumber;
      this.Rnd = new System.Random(seed);
    }

    public int N {
      get {
        return numbers.GetLength(0);
      }
    }

    public int M {
      get {
        return numbers.GetLength(1);
      }
    }

    /// <summary>
    /// With a positive percent, a cell becomes MaxNumber with that chance, otherwise a value below
    /// it. For example, percent 30 and MaxNumber 5 gives 5 about 30% of the time and 0–4 otherwise.
    /// Percent 100 or more makes every cell MaxNumber.
    /// </summary>
    public void FillRandom(int maxNumberPercent = 0) {
      for (int a = 0; a < N; a++) {
        for (int b = 0; b < M; b++) {
          if (maxNumberPercent > 0) {
            if (Rnd.Next(100) < maxNumberPercent) {
              this.numbers[a, b] = this.MaxNumber;
            } else {
              this.numbers[a, b] = Rnd.Next(this.MaxNumber);
            }
          } else {
            // Next excludes its upper bound, so the +1 lets MaxNumber itself appear.
            this.numbers[a, b] = Rnd.Next(this.MaxNumber + 1);
          }
        }
      }
    }

    public void Write() {
      // The first line holds the row and column counts, followed by one line of digits per row.
      System.Console.WriteLine(string.Format("{0} {1}", this.N, this.M));
      for (int a = 0; a < this.N; a++) {
        for (int b = 0; b < this.M; b++) {
          System.Console.Write(this.numbers[a, b]);
        }
        System.Console.WriteLine();
      }
    }
  }
}
