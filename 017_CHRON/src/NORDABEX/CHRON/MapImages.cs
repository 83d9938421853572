using System.Drawing;
using NORDABEX.Storage;

namespace NORDABEX.CHRON
{
    /// <summary>
    /// World map images of the gray-line clock (UCChron). No map art ships with the part: the earth
    /// image is the program's world map (ProgramStorage.TheWorldImage) when it is loaded, else a
    /// blank placeholder.
    /// </summary>
    internal static class MapImages
    {
        private const int Width = 1496, Height = 615;

        internal static Image CreateBlankImage()
        {
            var image = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(image)) g.Clear(Color.Black);
            return image;
        }

        internal static Image CreateEarthImage()
        {
            var world = ProgramStorage.TheWorldImage;
            if (world == null) return CreateBlankImage();
            lock (world) return new Bitmap(world);
        }
    }
}
