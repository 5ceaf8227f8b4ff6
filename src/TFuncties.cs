/*
 * Converts packed color values, computes range statistics over int arrays, and averages the right
 * and left level arrays held as static fields on TForm1, which must be filled before that
 * averaging runs.
 */
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Drawing.Imaging;
using AudioTest;
using System.Resources;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace AudioTest
{
    class TFuncties
    {
        /// <summary>
        /// Keeps only the RGB bytes of the packed value and sets alpha to 255, so the color is
        /// always opaque.
        /// </summary>
        public static Color kleur(int BasisColor)
        {
            int iRed;
            int iGreen;
            int iBlue;
            iRed = Color.FromArgb(BasisColor).R;
            iGreen = Color.FromArgb(BasisColor).G;
            iBlue = Color.FromArgb(BasisColor).B;
            Color CombiColor = Color.FromArgb(255, iRed, iGreen, iBlue);
            return CombiColor;
        }

        /// <summary>
        /// Puts red in the low byte and blue in the third byte, so 0x112233 becomes 0x332211.
        /// </summary>
        public static int intkleur(int BasisColor)
        {
            int iRed;
            int iGreen;
            int iBlue;
            iRed = Color.FromArgb(BasisColor).R;
            iGreen = Color.FromArgb(BasisColor).G;
            iBlue = Color.FromArgb(BasisColor).B;
            return iRed + (iGreen << 8) + ((iBlue << 16));
        }


        /// <summary>
        /// Sums every Stap-th element in [B, C), then scales by Stap/(C-B); with B=0, C=10, Stap=2,
        /// five samples are summed and divided by five.
        /// </summary>
        public static int MeanBepalen(ref int[] A, int B, int C, int Stap)
        {
            int I;
            int S1 = 0;
            I = B;
            while (I < C)
            {
                S1 += A[I];
                I += Stap;
            };
            S1 = S1 * Stap / (C - B);
            return S1;
        }

        /// <summary>
        /// Scans from B+1, not B; an empty range returns 60000.
        /// </summary>
        public static int MinimumBepalen(int[] A, int B, int C)
        {
            int S1 = 60000;
            for (int I = B + 1; I < C; I++)
                if (S1 > A[I]) S1 = A[I];
            return S1;
        }

        /// <summary>
        /// An empty range or all-negative values return 0.
        /// </summary>
        public static int MaximumBepalen(int[] A, int B, int C)
        {
            int S1 = 0;
            for (int I = B + 1; I < C; I++)
                if (S1 < A[I]) S1 = A[I];
            return S1;
        }

        public static void MeanDecibelsReLiBepalen()
        {
            int I;
            int Divider = 0;

            TForm1.MeanDecibelsRe = 0;
            // Only entries strictly between 0 and 1250 count, each reduced by 3; values 13 and 23
            // give (10+20)*5/2 = 75.
            for (I = 0; I < 14; I++)
                if (TForm1.RL[I] < 1250 && TForm1.RL[I] > 0) {
                    TForm1.MeanDecibelsRe += TForm1.RL[I] - 3;
                    Divider++;
                }
            if (Divider == 0) Divider = 1;
            TForm1.MeanDecibelsRe *= 5;
            TForm1.MeanDecibelsRe /= Divider;

            Divider = 0;
            TForm1.MeanDecibelsLi = 0;
            for (I = 0; I < 14; I++)
                if (TForm1.LL[I] < 1250 && TForm1.LL[I] > 0)
                {
                    TForm1.MeanDecibelsLi += TForm1.LL[I]-3;
                    Divider++;
                }
            if (Divider == 0) Divider = 1;
            TForm1.MeanDecibelsLi *= 5;
            TForm1.MeanDecibelsLi /= Divider;
        }

        public static int XmlLaden()
        {
            return (0);
        }
    }
}
