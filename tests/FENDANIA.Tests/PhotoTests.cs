/*
 * Exercises photo picking, resizing and upload with real PNG files drawn by SkiaSharp. Picture
 * writes a solid-colour image of a given size into a fresh temp folder, and Read decodes bytes
 * back to width, height and format, so each test compares results by those three values. Picker
 * answers are passed to Terminal.Output after the action, and uploaded images are downloaded over
 * HTTP to check what was stored.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using FENDANIA.Common;
using SkiaSharp;
using Xunit;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class PhotoTests
    {
        /// <summary>
        /// Each call makes a new temp subdirectory, so pictures that share the file name never
        /// overwrite each other.
        /// </summary>
        static string Picture(int width, int height)
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("fendania-photos").FullName, "picture.png");
            using var bitmap = new SKBitmap(width, height);
            bitmap.Erase(SKColors.SteelBlue);
            using var file = File.Create(path);
            bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
            return path;
        }

        /// <summary>
        /// SKCodec reads the size and encoded format without decoding the pixels.
        /// </summary>
        static (int Width, int Height, SKEncodedImageFormat Format) Read(byte[] image)
        {
            using var codec = SKCodec.Create(new MemoryStream(image));
            return (codec.Info.Width, codec.Info.Height, codec.EncodedFormat);
        }

        [Fact]
        public async Task Picked_photos_are_resized_and_uploaded()
        {
            List<string> urls = null;
            // Two picked files followed by an empty answer, which ends the selection, so two URLs
            // are expected.
            var output = await Terminal.Output(async () => urls = await Helper.CaptureAndUploadImage(multiple: true), Picture(1600, 1200), Picture(1600, 1200), "");

            Assert.Contains("[loading] Adding Photos...", output);
            Assert.Equal(2, urls.Count);
            using var http = new HttpClient();
            foreach (var url in urls)
                Assert.Equal((Helper.ImageUploadDimentions, 750, SKEncodedImageFormat.Jpeg), Read(await http.GetByteArrayAsync(url)));
        }

        [Fact]
        public async Task A_camera_photo_can_be_kept_as_a_local_file_and_nothing_picked_gives_nothing()
        {
            List<string> paths = null;
            // A camera photo kept as a local file is re-encoded as JPEG, but its 400x300 size is
            // left unchanged.
            await Terminal.Output(async () => paths = await Helper.CaptureAndUploadImage(capture: true, upload: false), Picture(400, 300));
            Assert.Equal((400, 300, SKEncodedImageFormat.Jpeg), Read(File.ReadAllBytes(paths.Single())));

            // An empty answer on its own means nothing was picked, and the result is an empty list
            // rather than null.
            await Terminal.Output(async () => paths = await Helper.CaptureAndUploadImage(), "");
            Assert.Empty(paths);
        }

        [Fact]
        public async Task Images_are_scaled_down_to_fit_and_never_up()
        {
            var output = Path.Combine(Path.GetTempPath(), "fendania-resized.jpg");
            using (var large = File.OpenRead(Picture(1600, 1200)))
                await ImageUtility.ResizeImageAsync(large, output, 1000);
            Assert.Equal((1000, 750, SKEncodedImageFormat.Jpeg), Read(File.ReadAllBytes(output)));

            using (var small = File.OpenRead(Picture(400, 300)))
                await ImageUtility.ResizeImageAsync(small, output, 1000);
            Assert.Equal((400, 300, SKEncodedImageFormat.Jpeg), Read(File.ReadAllBytes(output)));
        }

        [Fact]
        public async Task An_attachment_is_uploaded_to_an_address_that_serves_it()
        {
            var picture = Picture(40, 30);
            string url = null;
            await Terminal.Output(async () => url = await Helper.UploadAttachment(picture, container: "chats"));

            using var http = new HttpClient();
            // The container name shows up as a segment of the returned address.
            Assert.Contains("/chats/", url);
            Assert.Equal(File.ReadAllBytes(picture), await http.GetByteArrayAsync(url));
            // An empty path returns null, and nothing is uploaded.
            Assert.Null(await Helper.UploadAttachment(""));
        }
    }
}
