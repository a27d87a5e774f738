namespace PRIROLOR.Platform.Data
{
    // Emulate managed enum
    public enum MatrixLayout { RowMajor, ColumnMajor };
}
