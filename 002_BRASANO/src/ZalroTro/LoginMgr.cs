/*
 * Declares an empty login manager type that has only a parameterless constructor.
 */
namespace ZalroTro
{
	public class LoginMgr
	{
		public LoginMgr()
		{
		}
	}
}
