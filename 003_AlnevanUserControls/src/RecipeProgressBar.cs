using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;



namespace Alnevan.UserControls
{
    /// <summary>
    /// TRANSLATIONS [EN]:
    /// This class solves the problem with the Windows CE, where you can't set the color of what you already
    /// filled in the ProgressBar.
    /// This class has 3 different parts:
    /// - FullBackground: This is the background where you have the 3 statuses in the progress bar.
    /// - FillingText: This is the text that appears in the progress bar when it's filling.
    /// - FillProgressBar: This is the filling part, that is changing depending on the actual weight.
    /// 
    /// TRANSLATIONS [ES]:
    /// Esta clase soluciona el problema de Windows CE en el que no puedes cambiar el color de
    /// lo que has añadido en un ProgressBar.
    /// Esta clase tiene 3 partes diferentes:
    /// - FullBackground: Es el fondo, donde tenemos desglosados los 3 estados (Verde, Amarillo y Rojo).
    /// - FillingText: Es el texto que aparecerá en el progressBar cuando se está llenando.
    /// - FillProgressBar: Es la parte que se está llenando con el color azul claro, en función
    ///                    del cosete actual.
    /// 
    /// - This is a progress bar which behaves in a different way from a common one, being able to change
    /// the color in the filling process.
    /// </summary>
    public class RecipeProgressBar : ProgressBar
    {
        // [DESIGNER Properties (gearings) - Properties that can be changed from the designer] 
        private string m_lblProductName_Text;
        private string m_qtyWt_Text;
        // Value calculated in UOM
        private int m_acumulatedValue_Uom;                      // The acumulated value in Uom
        private int m_maxValue_Pixel;                           // Maximum value (in Pixels)
        private int m_resizeFactor;                             // Zoom factor
        private string m_currentSelectedProductName_Text;       // Current selected product name to consume

        public string ProductNameLabel                          // Product Name to consume < Main panel
        {
            get
            {
                return m_lblProductName_Text;
            }
            set
            {
                m_lblProductName_Text = value;
            }
        }
        public string QtyWtLabel                                // Quantity Weight to consume < Main panel
        {
            get
            {
                return m_qtyWt_Text;
            }
            set
            {
                m_qtyWt_Text = value;
            }
        }
        public int StartValue_Uom
        {
            get
            {
                return m_startValue_Uom;
            }
            set
            {
                m_startValue_Uom = value;
            }
        }
        public int MinToleranceLimitValue_Uom                   // Minimum limit sent in Uom
        {
            get
            {
                return m_minToleranceLimitValue_Uom;
            }
            set
            {
                m_minToleranceLimitValue_Uom = value;
            }
        }
        public int MaxToleranceLimitValue_Uom                   // Maximum limit sent in Uom
        {
            get
            {
                return m_maxToleranceLimitValue_Uom;
            }
            set
            {
                m_maxToleranceLimitValue_Uom = value;
            }
        }
        public int MaxValue_Uom                                 // (UI) Maximum value sent in Uom
        {
            get
            {
                return m_maxValue_Uom;
            }
            set
            {
                m_maxValue_Uom = value;
            }
        }
        public int MaxValue_Pixels                              // Maximum value in Pixels (calculated)
        {
            get
            {
                return m_maxValue_Pixel;
            }
        }
        public int AcumulatedValue_Uom                          // Acumulated value in Uom
        {
            get
            {
                return m_acumulatedValue_Uom;
            }
            set
            {
                m_acumulatedValue_Uom = value;
            }
        }
        public int ResizeFactor       // Zoom factor
        {
            get
            {
                return m_resizeFactor;
            }
            set
            {
                m_resizeFactor = value;
            }
        }

        public bool LinedUp                                     // Lineup
        {
            get
            {
                return m_LinedUp;
            }
            set
            {
                m_LinedUp = value;
            }
        }

        // ** Progress bar parts
        // [Product Name] fore color.
        SolidBrush productNameforeColor = new SolidBrush(Color.Black);
        // [Quantities consumed] fore color.
        SolidBrush quantitesConsumed = new SolidBrush(Color.Black);

        // Default colors for filling up and current progress bar color.
        SolidBrush currentProgressBarColor = new SolidBrush(Color.FromArgb(50, 135, 206, 250));
        SolidBrush progressBarColorFilling = new SolidBrush(Color.FromArgb(50, 135, 206, 250));
        SolidBrush progressBarColorCompleted = new SolidBrush(Color.FromArgb(50, 0, 255, 0));
        SolidBrush progressBarColorOverweight = new SolidBrush(Color.FromArgb(50, 255, 0, 0));

        // Color segments
        SolidBrush segment2 = new SolidBrush(Color.FromArgb(50, 0, 255, 0));
        SolidBrush segment3 = new SolidBrush(Color.FromArgb(50, 255, 0, 0));
        SolidBrush segment1 = null;

        // Graphics used for each part.
        Graphics gr_FullBackgroundZone = null;
        Graphics gr1_ProgressBar = null;
        Graphics gr_FullProgressBar = null;

        // Bitmap's necessary
        Bitmap b_FullBackgroundZone = null;
        Bitmap b1_ProgressBar = null;

        int numberElementsCounted;

        bool m_LinedUp = false;

        // Texts, values and placeholders
        // Default start value: 0
        int m_startValue_Uom = 0;

        // Default max value: 100
        int m_maxValue_Uom = 100;

        // Default min tolerance limit: 60
        int m_minToleranceLimitValue_Uom = 60;

        // Default max. tolerance limit: 80
        int m_maxToleranceLimitValue_Uom = 80;

        // Font used in the filling text
        Font lblProductName_Font = null;
        Font lblquantitesConsumed_Font = null;

        // Rectangles used in the progress bar
        Rectangle r_fillingZone;
        Rectangle r_TargetZone;
        Rectangle r_OverweightZone;
        Rectangle r1_ProgressBar;
 
        // CONSTRUCTOR
        public RecipeProgressBar()
        {
            // The base Maximum is raised so that Value can carry weights far above m_maxValue_Uom
            // without the base ProgressBar clamping them; OnPaint scales Value against
            // m_maxValue_Uom, not against Maximum.
            this.Maximum = 751000;
            // Overwritting the behaviour of the control on paint.
            this.SetStyle(ControlStyles.UserPaint, true);
            // UserPaint with AllPaintingInWmPaint makes the OnPaint handler the only painter, so
            // the native bar never draws its own fill over the three coloured zones.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Delegating the paint function to my OnPaint class.
            this.Paint += OnPaint;
        }

        protected override void Dispose(bool disposing)
        {
            // A second Dispose of a control already disposed returns at once.
            if (disposing && IsDisposed)
            {
                return;
            }
            base.Dispose(disposing);
            GarbageCollector();
        }

        /// <summary>
        /// Disposes the brushes and drops the references to brushes, graphics, bitmaps and fonts
        /// after base disposal.
        /// </summary>
        private void GarbageCollector()
        {
            foreach (Brush brush in new Brush[] { productNameforeColor, quantitesConsumed, progressBarColorFilling, progressBarColorCompleted, progressBarColorOverweight, segment1, segment2, segment3 })
            {
                brush?.Dispose();
            }
            productNameforeColor = null;
            quantitesConsumed = null;
            currentProgressBarColor = null;
            progressBarColorFilling = null;
            progressBarColorCompleted = null;
            progressBarColorOverweight = null;
            segment2 = null;
            segment3 = null;
            segment1 = null;
            gr_FullBackgroundZone = null;
            gr1_ProgressBar = null;
            b_FullBackgroundZone = null;
            b1_ProgressBar = null;
            lblProductName_Font = null;
            lblquantitesConsumed_Font = null;
        }

        /// <summary>
        /// TRANSLATIONS [EN]:
        /// This function paints the 3 parts of the progress bar.
        /// 
        /// TRANSLATIONS [ES]:
        /// Este función pinta las 3 partes de un progress bar.
        /// </summary>
        public void OnPaint(object sender, PaintEventArgs e)
        {
            // Code inside try...catch to catch any unexpected error.
            try
            {
                // Initial setup: the whole bar is laid out over the control, and the Graphics
                // keeps the drawing inside the part to repaint.
                int clipRectangleWidth = ClientRectangle.Width;
                int clipRectangleHeight = ClientRectangle.Height;
                int clipRectangleY = ClientRectangle.Y;
                int clipRectangleX = ClientRectangle.X;
                gr_FullProgressBar = e.Graphics;
                numberElementsCounted++;

                // LinedUp switches the unweighed zone to light gray and skips all clamping and
                // colouring below, so a lined-up bar always draws in the filling colour at its raw
                // width.
                segment1?.Dispose();
                if (m_LinedUp)
                {
                    // Light gray 
                    segment1 = new SolidBrush(Color.LightGray);

                }
                else
                {
                    // White
                    segment1 = new SolidBrush(Color.White);
                }

                // Maximum value in pixels.
                m_maxValue_Pixel = clipRectangleWidth;

                // TRANSLATIONS [EN]:
                // uom * pixels * operation = result [Pixels]
                // This following values are calculated depending on the maxValue in Uom.

                // [EN] Uom = Uom * Pixels * Operation
                // [ES] Uom = Uom * Pixels * Operación
                // Minimum tolerance value we have
                int minTolerancePixelsValue = Convert.ToInt32((Convert.ToDouble(m_minToleranceLimitValue_Uom) / Convert.ToDouble(m_maxValue_Uom)) * m_maxValue_Pixel);
                // Maximum tolerance value we have
                int maxTolerancePixelsValue = Convert.ToInt32((Convert.ToDouble(m_maxToleranceLimitValue_Uom) / Convert.ToDouble(m_maxValue_Uom)) * m_maxValue_Pixel);

                // TRANSLATIONS [EN]:
                // The acumulated value specified in the designer.
                // The current value shown in the bar.

                // [EN] acumulatedValue = acumulatedValueUom * value * operation
                // [ES] acumulatedValue = acumulatedValueUom * value * operación

                // The acumulated value (specified in the designer)
                int acumulatedValue = Convert.ToInt32((Convert.ToDouble(m_acumulatedValue_Uom) / Convert.ToDouble(m_maxValue_Uom)) * m_maxValue_Pixel);
                // The actual value (specified in the designer)
                int progressValue = Convert.ToInt32((Convert.ToDouble(Value) / Convert.ToDouble(this.m_maxValue_Uom)) * m_maxValue_Pixel);
                // The colour is reset on each paint so a previous green or red state does not
                // stick once the value drops back below tolerance.
                currentProgressBarColor = progressBarColorFilling;

                // [displayValue] Usado para ponerle color verde a partir del valor que ha llegado de ese producto.
                if (!m_LinedUp)
                {
                    // Clamping order matters: the overweight test runs first, so a value past the
                    // bar end is drawn full width in red even when it is also below the
                    // accumulated value.
                    if (progressValue > m_maxValue_Pixel)
                    {
                        progressValue = m_maxValue_Pixel;
                        currentProgressBarColor = progressBarColorOverweight;
                    }
                    else if (progressValue <= acumulatedValue)
                    {
                        // Progress never draws shorter than what was already accumulated, so
                        // earlier weighings of the same ingredient stay visible; this branch keeps
                        // the filling colour.
                        progressValue = acumulatedValue;
                    }
                    else if (progressValue < 0)
                    {
                        progressValue = 0;
                    }
                    else
                    {
                        // Inside the tolerance band both ends count as complete. With the defaults
                        // 60..80 of 100 on a 500 px bar, 300 px to 400 px paints green and 401 px
                        // or more paints red.
                        if (progressValue >= minTolerancePixelsValue && (progressValue <= maxTolerancePixelsValue))
                        {
                            currentProgressBarColor = progressBarColorCompleted;
                        }
                        else if (progressValue > maxTolerancePixelsValue)
                        {
                            currentProgressBarColor = progressBarColorOverweight;
                        }
                    }
                }

                // TRANSLATIONS [EN]:
                // This rectangle is the one specifying the part of 
                // the progress bar containing the color showing that you
                // haven't weigted anything yet

                // [EN] Rectangle Width = minToleranceValue - startValueUom
                // [ES] Rectangle Width = minToleranceValue - startValueUom

                // iWidth_fillingZone is the width of the rectangle containing the
                // background color.
                int iWidth_fillingZone = minTolerancePixelsValue - m_startValue_Uom;

                // TRANSLATIONS [EN]:
                // This rectangle is the one specifying the part of the progress bar containing
                // the color which is for the quantities that need tolerance
                // (from the min. tolerance to the max. tolerance)

                // [EN] Rectangle Width = maxToleranceValue - minToleranceValue
                // [ES] Rectangle Width = maxToleranceValue - minToleranceValue

                // iWidth_TargetZone is the width of the rectangle containing
                // the color "light green".
                int iWidth_TargetZone = maxTolerancePixelsValue - minTolerancePixelsValue;

                // TRANSLATIONS [EN]:
                // This rectangle is the one specifying the part of the progress bar containing
                // the color which marks the max. tolerance limit, being then the start of the
                // overweight part, with a narrow strip in the color "red".
                int widthEndZone = 5;

                // TRANSLATIONS [EN]:
                // The progressbar text [Product Name] is a common text, which goes to the very left of the
                // progress bar with a exterior margin of 5 pixels from the edge of the progress bar.

                // [EN] ProductName Text Margin = 5
                // [ES] ProductName Text Margin = 5

                // TRANSLATIONS [EN]:
                // The progressbar texts: Product name and Quantity Weight to consume.   
                // [Product Name] Font + Text margin
                Font aux_lblFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
                float lblProductNameSameMargin = 5;
                float lblProductName_Margin = lblProductNameSameMargin;

                // TRANSLATIONS [EN]:
                // The progress bar part, not the filling one. But as the background one.
                // But it starts to show the text below [Product Name] and [Quantity weight to consume]
                float lblProductName_Top = ((this.Height >> 1) - (gr_FullProgressBar.MeasureString(m_lblProductName_Text, aux_lblFont).Height / 2));

                PointF lblProductName_Point = new PointF(lblProductName_Margin, lblProductName_Top);


                Font lblDefault_Font = SystemFonts.DefaultFont;
                // The quantity text is right-aligned to end 5 px before the start of the tolerance
                // band, so it sits at the right edge of the unweighed zone.
                float lblQtyWt_Width = minTolerancePixelsValue - gr_FullProgressBar.MeasureString(m_qtyWt_Text, lblDefault_Font).Width - lblProductNameSameMargin;
                float lblQtyWt_Height = lblProductName_Top;
                PointF lblQtyWt_Point = new PointF(lblQtyWt_Width, lblQtyWt_Height);

                // Small portions of code, so the control doesn't leave
                // the designer editing from crashing. (It also happens
                // when the windows form controls get smaller than what's
                // possible to display. 
                if (m_maxValue_Pixel > 0 && clipRectangleHeight > 0)
                {
                    ////////// DRAW THE BACKGROUND PROGRESS BAR (BASE STRUCTURE) ////////// 

                    // Crear un elemento BITMAP
                    b_FullBackgroundZone = new Bitmap(m_maxValue_Pixel, clipRectangleHeight, PixelFormat.Format32bppArgb);
                    // Pintar sobre 'b'
                    gr_FullBackgroundZone = Graphics.FromImage(b_FullBackgroundZone);

                    // Filling zone.
                    gr_FullBackgroundZone.FillRectangle(segment1, m_startValue_Uom, clipRectangleY, iWidth_fillingZone, clipRectangleHeight);

                    r_fillingZone = new Rectangle(0, 0, iWidth_fillingZone, clipRectangleHeight);

                    // (FIXED) Pintar el texto [Product Name]
                    gr_FullBackgroundZone.DrawString(m_lblProductName_Text, aux_lblFont, productNameforeColor, lblProductName_Point);


                    // Target zone.
                    gr_FullBackgroundZone.FillRectangle(segment2, minTolerancePixelsValue, clipRectangleY, iWidth_TargetZone, clipRectangleHeight);

                    r_TargetZone = new Rectangle(minTolerancePixelsValue, 0, iWidth_TargetZone, clipRectangleHeight);

                    // (FIXED) Pintar el texto [Weight Weight to consume]
                    gr_FullBackgroundZone.DrawString(m_qtyWt_Text, lblDefault_Font, quantitesConsumed, lblQtyWt_Point);

                    // Overweight zone.
                    gr_FullBackgroundZone.FillRectangle(segment3, maxTolerancePixelsValue, clipRectangleY, widthEndZone, clipRectangleHeight);

                    r_OverweightZone = new Rectangle(maxTolerancePixelsValue, 0, widthEndZone, clipRectangleHeight);

                    // The first one, where we have the 3 zones.
                    gr_FullProgressBar.DrawImage(b_FullBackgroundZone, r_fillingZone, r_fillingZone, GraphicsUnit.Pixel);
                    gr_FullProgressBar.DrawImage(b_FullBackgroundZone, r_TargetZone, r_TargetZone, GraphicsUnit.Pixel);
                    gr_FullProgressBar.DrawImage(b_FullBackgroundZone, r_OverweightZone, r_OverweightZone, GraphicsUnit.Pixel);

                    ////////// DRAW THE PROGRESS BAR OVER THE BACKGROUND ////////// 
                    // Crear el segundo BITMAP que es para la barra de valores
                    b1_ProgressBar = new Bitmap(clipRectangleWidth, clipRectangleHeight, PixelFormat.Format32bppArgb);
                    gr1_ProgressBar = Graphics.FromImage(b1_ProgressBar);
                    // The fill bitmap is transparent apart from this rectangle, and the brushes
                    // use alpha 50, so the zone colours and texts show through the progress fill.
                    gr1_ProgressBar.FillRectangle(currentProgressBarColor, clipRectangleX, clipRectangleY, progressValue, clipRectangleHeight);
                    r1_ProgressBar = new Rectangle(0, 0, progressValue, clipRectangleHeight);
                    gr_FullProgressBar.DrawImage(b1_ProgressBar, r1_ProgressBar, r1_ProgressBar, GraphicsUnit.Pixel);
                    gr_FullBackgroundZone.Dispose();
                    b_FullBackgroundZone.Dispose();
                    gr1_ProgressBar.Dispose();
                    b1_ProgressBar.Dispose();

                    // Re-number elements counted.
                    numberElementsCounted = 0;
                    // End of a big condition.
                }
                else {
                    Alnevan.Logex.Utilities.Logger.Debug("m_maxValue_Pixel " + m_maxValue_Pixel + "  clipRectangleHeight " + clipRectangleHeight);

                    Rectangle localrect = e.ClipRectangle;
                    // On an empty clip the fixed 751 x 44 area is invalidated to request a new
                    // paint.
                    localrect.Width = 751;
                    localrect.Height = 44;

                    clipRectangleWidth = localrect.Width;
                    clipRectangleHeight = localrect.Height;

                    this.Invalidate(localrect);

                    // base.OnPaint raises Paint again, so this handler steps out of it meanwhile.
                    this.Paint -= OnPaint;
                    try
                    {
                        base.OnPaint(e);
                    }
                    finally
                    {
                        this.Paint += OnPaint;
                    }

                }
                // The font made for this paint is released with it.
                aux_lblFont.Dispose();
            }
            catch (Exception ex)
            {
                Alnevan.Logex.Utilities.Logger.Debug("m_maxValue_Pixel " + m_maxValue_Pixel);
                Alnevan.Logex.Utilities.Logger.Error(ex, "OnPaint RecipeProgressBar");

            }
        }

        // End of RecipeProgressBar class.
    }

    // End of the namespace.
}
