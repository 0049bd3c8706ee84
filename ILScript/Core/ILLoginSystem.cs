using Game.Protobuf.Types;

namespace ILScript.Core
{
    /// <summary>
    /// The script side of LoginSystem, created by it with itself as the argument.
    /// </summary>
    public class ILLoginSystem
    {
        /// <summary>
        /// The character of the last login reply; null before login.
        /// </summary>
        public static LoginCharacterData Character;

        private readonly LoginSystem _loginSystem;

        public ILLoginSystem(LoginSystem loginSystem)
        {
            _loginSystem = loginSystem;
        }
    }
}
