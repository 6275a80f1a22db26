/*
 * Scales an image file so it fits inside a width-by-height box with its proportions kept, and
 * saves the copy at the target path in an encoding that Format picks from the target's extension.
 * Both paths are trimmed, get their backslashes turned into slashes and go through GxFile.Resolve
 * before use. A missing or unreadable source ends the call without writing or reporting anything.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The image tools external object (021, 030): resizemaintainingaspectratio writes the source image
   /// scaled to fit width x height, keeping its proportions, to the target file in the target's format
   /// (by its extension). A source that is not an image writes nothing.
   /// </summary>
   public class SdtImageTools
   {
      public SdtImageTools( IGxContext context )
      {
      }

      public void resizemaintainingaspectratio( string source ,
                                                string target ,
                                                int width ,
                                                int height )
      {
         string src = GxFile.Resolve(StringUtil.Trim( source).Replace('\\', '/'));
         string dst = GxFile.Resolve(StringUtil.Trim( target).Replace('\\', '/'));
         if ( ! File.Exists(src) )
         {
            return;
         }
         Image image;
         try
         {
            image = Image.FromFile(src);
         }
         catch ( Exception e ) when ( e is OutOfMemoryException || e is ArgumentException )
         {
            return;
         }
         using ( image )
         {
            // The smaller ratio bounds both sides. For example, 800x600 into 200x200 gives
            // min(0.25, 0.333) = 0.25 and so 200x150. A smaller source is enlarged the same way.
            double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
            // Math.Round rounds halves to even. The floor of 1 keeps a tiny scale, or a zero or
            // negative box, from asking Bitmap for a zero side.
            int w = Math.Max(1, (int)Math.Round(image.Width * scale));
            int h = Math.Max(1, (int)Math.Round(image.Height * scale));
            using ( Bitmap resized = new Bitmap(w, h) )
            {
               using ( System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(resized) )
               {
                  g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                  g.DrawImage(image, 0, 0, w, h);
               }
               string dir = Path.GetDirectoryName(dst);
               // A bare file name has no folder part, so no folder is created.
               if ( ! string.IsNullOrEmpty(dir) )
               {
                  Directory.CreateDirectory(dir);
               }
               resized.Save(dst, Format(Path.GetExtension(dst)));
            }
         }
      }

      static System.Drawing.Imaging.ImageFormat Format( string extension )
      {
         // Case is ignored, and any other extension, including none or .jpeg, saves as JPEG.
         switch ( extension.ToLowerInvariant() )
         {
            case ".png" : return System.Drawing.Imaging.ImageFormat.Png;
            case ".gif" : return System.Drawing.Imaging.ImageFormat.Gif;
            case ".bmp" : return System.Drawing.Imaging.ImageFormat.Bmp;
            default : return System.Drawing.Imaging.ImageFormat.Jpeg;
         }
      }
   }

}
