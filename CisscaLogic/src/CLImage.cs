/*
 * Wraps an arbitrary object as an image value and stores it without any checks.
 */
namespace CisscaLogic
{
    public class CLImage
    {
        public object image;

        public CLImage(object image)
        {
            this.image = image;
        }
    }
}
