/*
 * Contract for a view that offers two editable messages, a read-only image path, and write-only
 * error text and Next state.
 */
namespace TrialMaker.Views.CustomizeGuiView
{
    public interface ICustomizeGuiView
    {
        string RemainingUsageMessage { get; set; }
        string PerpetualKeyMessage { get; set; }
        string ImagePath { get; }
        string ErrorText { set; }
        bool NextEnabled { set; }
    }
}
