/*
 * A write-only product name is all this view takes from its presenter.
 */
namespace TrialMaker.Views.DuplicateProductView
{
    public interface IDuplicateProductView
    {
        string ProductName { set; }
    }
}
