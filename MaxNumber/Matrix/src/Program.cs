namespace MaxNumber {
  class Program {
    // Arguments: n m maxNumber seed [maxNumberPercent]; writes the grid in the solutions' input format.
    static void Main(string[] args) {
      Matrix matrix = new Matrix(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]));
      matrix.FillRandom(args.Length > 4 ? int.Parse(args[4]) : 0);
      matrix.Write();
    }
  }
}
