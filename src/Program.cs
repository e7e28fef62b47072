/*
 * Converts the single EPS file named on the command line into a 1700 by 1700 JPEG under
 * temp_image, keeping the source file name; with any other argument count it does nothing.
 */
using System;
using Aspose.Imaging;
using Aspose.Imaging.FileFormats.Eps;
using Aspose.Imaging.ImageOptions;

namespace utils_eps_to_png
{
    class Program
    {
        static void Main(string[] args)
        {
            // args: <vetor_image_path>
            if (args.Length == 1)
            {
                string vetor_image_path = args[0];

                JpegOptions jpegOptions = new JpegOptions();

                // Set the vector rasterization options to render the EPS image
                jpegOptions.VectorRasterizationOptions = new EpsRasterizationOptions
                {
                    PageWidth = 1700,
                    PageHeight = 1700
                };

                // Load the EPS image
                int lastSlashIndex = vetor_image_path.LastIndexOfAny(new[] { '\\', '/' });
                // With no slash, LastIndexOfAny returns -1 so the whole path is kept; for
                // "in/logo.eps" the title is "logo.eps", giving "logo.eps.jpg".
                string image_title = vetor_image_path.Substring(lastSlashIndex + 1);
                Image image = Image.Load(vetor_image_path);
                (image as EpsImage).PreviewToExport = EpsPreviewFormat.Default;
                // The output folder is relative to the working directory.
                image.Save("temp_image\\" + image_title + ".jpg", jpegOptions);
                image.Dispose();
            }
        }
    }
}
