namespace ILScript.Core
{
    /// <summary>
    /// The script side of LoginSystem, created by it with itself as the argument.
    /// </summary>
    public class ILLoginSystem
    {
        private readonly LoginSystem _loginSystem;

        public ILLoginSystem(LoginSystem loginSystem)
        {
            _loginSystem = loginSystem;
        }
    }
}
