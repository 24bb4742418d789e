/*
 * Downsamples an image from a caller-supplied stream to fit within maxSize on each side,
 * re-encodes it as JPEG at the given quality, and writes it to a file. ResizeImageAsync runs the
 * FFImageLoading pipeline and passes the JPEG stream to SaveStreamToPath, which creates or
 * overwrites the file.
 */
using System.IO;
using System.Threading.Tasks;
using FFImageLoading;
using FFImageLoading.Work;

namespace FENDANIA.Common
{
    public static class ImageUtility
    {
        /// <summary>
        /// Resizes the image async.
        /// </summary>
        /// <param name="stream">stream.</param>
        /// <param name="outputPath">Path.</param>
        /// <param name="maxSize">Max size.</param>
        /// <param name="compression">Compression.</param>
        public static async Task ResizeImageAsync(Stream stream, string outputPath, int maxSize, int compression = 90)
        {
            // LoadStream takes a factory, so the existing stream is wrapped in an
            // already-completed task.
            var imageJPG = await ImageService.Instance
                                         .LoadStream(x => Task.FromResult(stream))
                                         .DownSample(maxSize, maxSize)
                                         .AsJPGStreamAsync(compression);
            
            await SaveStreamToPath(imageJPG, outputPath);
        }

        static async Task SaveStreamToPath(Stream stream, string outPath)
        {
            using (var fileStream = File.Create(outPath))
            {
                await stream.CopyToAsync(fileStream);
            }
        }
    }
}
