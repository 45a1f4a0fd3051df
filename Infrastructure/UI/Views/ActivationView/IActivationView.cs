/*
 * Contract an activation view offers for showing an error.
 */
namespace Infrastructure.UI.Views.ActivationView
{
    public interface IActivationView
    {
        void ShowError();
    }
}
