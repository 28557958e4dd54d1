/*
 * Offers a Close method whose body is empty, so calling it does nothing.
 */
namespace IXVIRO.Helper
{
    public class FileManager
    {
        public void Close()
        {
        }
    }
}
