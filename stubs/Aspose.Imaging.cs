// Stands in for the paid Aspose.Imaging library and hands the rendering to Ghostscript (gs).
using System.Diagnostics;
using System.IO;
using Aspose.Imaging.FileFormats.Eps;
using Aspose.Imaging.ImageOptions;

namespace Aspose.Imaging
{
    public class Image
    {
        byte[] data;

        public static Image Load(string path)
        {
            // Always returns an EpsImage whatever the file holds, unlike Aspose.Imaging, which
            // picks the image type from the file's format.
            return new EpsImage { data = File.ReadAllBytes(path) };
        }

        public void Save(string path, JpegOptions options)
        {
            EpsRasterizationOptions page = options.VectorRasterizationOptions;
            string eps = Path.GetTempFileName(), jpg = eps + ".jpg";
            File.WriteAllBytes(eps, data);
            Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dSAFER -dBATCH -dNOPAUSE -dEPSFitPage -sDEVICE=jpeg -g"
                + page.PageWidth + "x" + page.PageHeight + " -sOutputFile=" + jpg + " " + eps) { UseShellExecute = false });
            gs.WaitForExit();
            File.Delete(eps);
            if (gs.ExitCode != 0)
            {
                throw new IOException("gs failed");
            }
            File.WriteAllBytes(path, File.ReadAllBytes(jpg));
            File.Delete(jpg);
        }

        /// <summary>
        /// Empty here, whereas Aspose.Imaging's Dispose releases the image's resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

namespace Aspose.Imaging.FileFormats.Eps
{
    public class EpsImage : Image
    {
        public EpsPreviewFormat PreviewToExport { get; set; }
    }

    public enum EpsPreviewFormat
    {
        Default
    }
}

namespace Aspose.Imaging.ImageOptions
{
    public class JpegOptions
    {
        public EpsRasterizationOptions VectorRasterizationOptions { get; set; }
    }

    public class EpsRasterizationOptions
    {
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
    }
}
