/*
 * Offers a Close method with an empty body, so calling it has no effect.
 */
namespace IXVIRO.Helper
{
    public class Watcher
    {
        public void Close()
        {
        }
    }
}
