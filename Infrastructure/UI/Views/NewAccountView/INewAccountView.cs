/*
 * An empty interface that NewAccountView implements; it declares no members.
 */
namespace Infrastructure.UI.Views.NewAccountView
{
    public interface INewAccountView
    {
    }
}
