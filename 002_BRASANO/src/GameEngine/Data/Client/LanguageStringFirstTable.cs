/*
 * Binds the language_string_first table and runs no row verification, since the override is empty.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client {
    [FormTableAttribute("language_string_first")]
	public class LanguageStringFirstTable : TableBase<LanguageStringFirst>{
        public override void Verification()
        {
            
        }
	}
}
