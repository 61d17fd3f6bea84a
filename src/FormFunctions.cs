/*
 * Computes the display scale as horizontal DPI relative to 96 and caches it in a nullable static
 * field. The value is measured on the first read only.
 */
using DiversityWorkbench;
using System.Windows.Forms;

namespace IxreZa
{
    public class FormFunctions
    {
        #region Public static properties

        /// <summary>
        /// Zoomfaktor zwischen 1.0 und 2.0
        /// https://stackoverflow.com/questions/20733194/get-the-windows-scaling-factor-or-monitor-dpi-setting
        /// </summary>
        private static float? _DisplayZoomFactor;
        /// <summary>
        /// Later changes to display DPI are not reflected, because every read after the first
        /// returns the cached value.
        /// </summary>
        public static float DisplayZoomFactor
        {
            get
            {
                // Wenn _DisplayZoomFactor nicht gesetzt wird, setze diese
                // Auf 120% -> _DisplayZoomFactor = 1.25
                // Auf 144% -> _DisplayZoomFactor = 1.5
                // Auf 96% -> _DisplayZoomFactor = 1.0
                // https://stackoverflow.com/questions/6324225/get-windows-display-settings-scale-percent
                if (!_DisplayZoomFactor.HasValue)
                {
                    // A temporary control supplies a Graphics object for reading the screen DPI.
                    // Both are disposed right after DpiX is read.
                    UserControl userControl = new UserControl();
                    System.Drawing.Graphics graphics = userControl.CreateGraphics();
                    float dpiX = graphics.DpiX;
                    graphics.Dispose();
                    userControl.Dispose();
                    // The plain ratio covers any DPI, e.g. 168 / 96 gives 1.75, and 120 / 96 gives
                    // 1.25.
                    _DisplayZoomFactor = dpiX / 96.0f;
                    if (dpiX == 96.0f)
                    {
                        _DisplayZoomFactor = 1.0f;
                        // 100%
                    }
                    else if (dpiX == 120.0f)
                    {
                        _DisplayZoomFactor = 1.25f;
                        // 125%
                    }
                    else if (dpiX == 144.0f)
                    {
                        _DisplayZoomFactor = 1.5f;
                        // 150% 
                    }
                }
                // The field has a value here, since the branch above sets it on the first call.
                return (float)_DisplayZoomFactor;
            }
        }

        #endregion
    }
}
