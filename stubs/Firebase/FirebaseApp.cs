// Stand-in for the Firebase SDK's app object (namespace Firebase). No Firebase project is
// reached: the default app exists and names itself.
namespace Firebase
{
    public sealed class FirebaseApp
    {
        public static FirebaseApp DefaultInstance { get; } = new FirebaseApp();

        public string Name => "[DEFAULT]";
    }
}
