/*
 * Declares one operation that passes a link string to whatever implements sharing.
 */
namespace Azkary
{
    public interface IShareService
    {
        void SharePageLink(string link);
    }
}
