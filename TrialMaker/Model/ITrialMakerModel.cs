using BLL.Licenses;

namespace TrialMaker.Model
{
    /// <summary>
    /// The product side of the model: what the TrialMaker steps set and the wrap they ask for.
    /// </summary>
    public interface ITrialMakerModel
    {
        string ProductName { get; }
        bool ProductExists { get; }
        TrialLicense License { get; set; }
        string IconFile { get; set; }
        string AdditionalGuiParamsFile { get; set; }

        /// <summary>
        /// The service's answer to the last wrap; 0 means wrapped.
        /// </summary>
        int ErrorCode { get; }
        string ErrorText { get; }

        bool PerformWrap();
    }
}
