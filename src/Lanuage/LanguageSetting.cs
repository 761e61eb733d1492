/*
 * Plain object with two settable strings: a remark and a language setting.
 */
namespace MI610ThirdEdition.Lanuage
{
    class LanguageSetting
    {
        public string remark { set; get; }

        public string languageSetting { set; get; }
    }
}
