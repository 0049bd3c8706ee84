/*
 * Binds the language_string table; its Verification override is empty, so no row checks run.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client {
    [FormTableAttribute("language_string")]
	public class LanguageStringTable : TableBase<LanguageString>{
        public override void Verification()
        {
            
        }
	}
}
