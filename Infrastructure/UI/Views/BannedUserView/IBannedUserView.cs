/*
 * An empty interface that BannedUserView implements; it declares no members.
 */
namespace Infrastructure.UI.Views.BannedUserView
{
    public interface IBannedUserView
    {
    }
}
