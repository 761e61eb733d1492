/*
 * Pairs a public byte array field with a public integer count.
 */
namespace MI610ThirdEdition.Bean
{
    class EpcBean
    {
        public byte[] epc;

        public int count;
    }
}
