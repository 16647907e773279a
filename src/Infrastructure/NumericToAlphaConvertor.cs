namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// Writes a zero-based index as letters: 0 = A, 25 = Z, 26 = AA.
    /// </summary>
    static class NumericToAlphaConvertor
    {
        public static string Convert(int index)
        {
            string result = string.Empty;

            for (int value = index + 1; value > 0; value = (value - 1) / 26)
            {
                result = (char)('A' + (value - 1) % 26) + result;
            }

            return result;
        }
    }
}
