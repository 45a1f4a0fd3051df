/*
 * Declares write-only properties that set a wrap failure's error code and description.
 */
using System.Windows.Forms;

namespace TrialMaker.Views.WrapFailView
{
    public interface IWrapFailView
    {
        int ErrorCode { set; }
        string ErrorDescription { set; }
    }
}
