/*
 * The static constructor builds one shared SwitchPainter once and exposes it as Instance. It
 * handles strings, the ImageCellPainter's state type and Data.TextWithImage values. For
 * TextWithImage, a composite painter pulls the image and the text out of the value with delegates
 * and hands each to its own painter. Every caller shares the painters inside Instance, including
 * the state each TextCellPainter records during Paint.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class UniversalPainter
   {
      public static readonly ICellPainter<object> Instance;

      static UniversalPainter()
      {
         SwitchPainter switchPainter = new SwitchPainter();
         switchPainter.AddPainterForType(new TextCellPainter());
         switchPainter.AddPainterForType(new ImageCellPainter());

         CompositeCellPainter<Data.TextWithImage> textWithImagePainter = new CompositeCellPainter<Data.TextWithImage>();
         textWithImagePainter.Add<Image>(new ImageCellPainter(), 
                                         delegate(Data.TextWithImage textWithImage)
                                                                        {
                                                                           return textWithImage.Image;
                                                                        }
            );
         textWithImagePainter.Add<string>(new TextCellPainter(), 
                                          delegate(Data.TextWithImage textWithImage)
                                                                        {
                                                                           return textWithImage.Text;
                                                                        }
            );
         switchPainter.AddPainterForType(textWithImagePainter);

         Instance = switchPainter;
      }
   }
}
