namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// One tag row of the TCP assistant's list: its row, the column of its read count, and that
    /// count.
    /// </summary>
    class InventoryBean
    {
        public int row;
        public int col;
        public int totalReadCount;
    }
}
