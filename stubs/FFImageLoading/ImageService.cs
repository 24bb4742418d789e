// Working replacement for the Xamarin.FFImageLoading package, which no registry serves: it loads a
// stream, scales the picture down to fit the asked box keeping its aspect ratio (never up) and
// encodes it as JPEG, handing the image work to SkiaSharp. Only the members the app calls.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FFImageLoading.Work;
using SkiaSharp;

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public TaskParameter LoadStream(Func<CancellationToken, Task<Stream>> stream) => new TaskParameter(stream);
    }
}

namespace FFImageLoading.Work
{
    public class TaskParameter
    {
        readonly Func<CancellationToken, Task<Stream>> source;
        int maxWidth, maxHeight;

        internal TaskParameter(Func<CancellationToken, Task<Stream>> source)
        {
            this.source = source;
        }

        /// <summary>
        /// The box the picture is to fit in; 0 leaves that side free.
        /// </summary>
        public TaskParameter DownSample(int width = 0, int height = 0)
        {
            maxWidth = width;
            maxHeight = height;
            return this;
        }

        public async Task<Stream> AsJPGStreamAsync(int quality = 80)
        {
            using var input = await source(CancellationToken.None);
            using var bitmap = SKBitmap.Decode(input) ?? throw new InvalidDataException("The stream holds no picture SkiaSharp can read.");

            double scale = 1;
            if (maxWidth > 0)
                scale = Math.Min(scale, (double)maxWidth / bitmap.Width);
            if (maxHeight > 0)
                scale = Math.Min(scale, (double)maxHeight / bitmap.Height);

            var width = Math.Max(1, (int)Math.Round(bitmap.Width * scale));
            var height = Math.Max(1, (int)Math.Round(bitmap.Height * scale));
            using var resized = scale < 1
                ? bitmap.Resize(new SKImageInfo(width, height), new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear))
                : bitmap.Copy();
            using var image = SKImage.FromBitmap(resized);
            using var data = image.Encode(SKEncodedImageFormat.Jpeg, quality);

            var output = new MemoryStream();
            data.SaveTo(output);
            output.Position = 0;
            return output;
        }
    }
}
