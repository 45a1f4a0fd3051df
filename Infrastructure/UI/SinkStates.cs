/*
 * Tag strings passed to SinkController.AddState; a view whose Tag equals one of them shows only
 * while that tag is recorded.
 */
namespace Infrastructure.UI
{
    public class SinkStates
    {
        public const string NewAccountState = "NewAccount";
        public const string ActivationState = "Activation";
        public const string ProductExistsState = "ProductExists";
        public const string WrapFailState = "WrapFail";
        public const string UnlimitedUsageState = "UnlimitedUsage";
        public const string BannedUserState = "BannedUser";
        public const string NoProducts = "NoProducts";
    }
}
