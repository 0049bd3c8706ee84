/*
 * Turns a bool into a crowd Status through an extension method: true gives Success, false gives
 * Failure.
 */
namespace SharpNav.Crowds
{
    public static class StatusExtensions
    {
        public static Status ToStatus(this bool variable)
        {
            if (!variable)
            {
                return Status.Failure;
            }

            return Status.Success;
        }
    }
}
