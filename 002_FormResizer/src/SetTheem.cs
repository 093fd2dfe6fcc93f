/*
 * Applies fixed gradient colors to custom gradient panels and caption forms found anywhere in a
 * control tree. TheemStore passes the theme value down through recursion, but the colors it sets
 * do not depend on it. Gradient panels become transparent. Caption forms get a dark-gray to
 * white-smoke diagonal gradient. Neither kind is searched further, and other containers are
 * recursed into.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
namespace FormResizer
{
    /// <summary>
    /// Values start at zero, so Theme1 is 0 and Theme10 is 9.
    /// </summary>
    public enum ThemeType
    {
        Theme1 = 0,
        Theme2 = 1,
        Theme3 = 2,
        Theme4 = 3,
        Theme5 = 4,
        Theme6 = 5,
        Theme7 = 6,
        Theme8 = 7,
        Theme9 = 8,
        Theme10 = 9        
    }
    public class SetTheem
    {
        public void ApplyTheme(System.Windows.Forms.Form ObjForm, ThemeType TheemID)
        {
        }
        private void TheemStore(System.Windows.Forms.Control objCtl, ThemeType TheemID)
        {
            if ((objCtl.HasChildren))
            {
                try
                {
                    WebControlCS.RegionControl.WebGradientPanel ctlPanel;
                    WebControlCS.RegionControl.WebCaptionForm ObjWebCaptionForm;
                    foreach (System.Windows.Forms.Control ctl in objCtl.Controls)
                    {
                        // An else-if chain, so a gradient panel is made transparent but its own
                        // children are not visited.
                        if (ctl is WebControlCS.RegionControl.WebGradientPanel)
                        {
                            ctlPanel = (WebControlCS.RegionControl.WebGradientPanel)ctl;
                            ctlPanel.Gradient.End = Color.Transparent;
                            ctlPanel.Gradient.Start = Color.Transparent;
                        }
                        else if (ctl is WebControlCS.RegionControl.WebCaptionForm)
                        {
                            ObjWebCaptionForm = (WebControlCS.RegionControl.WebCaptionForm)ctl;                    
                            ObjWebCaptionForm.CaptionPanel.Gradient.End = Color.WhiteSmoke;
                            ObjWebCaptionForm.CaptionPanel.Gradient.Start = Color.DarkGray;                        
                            // ForwardDiagonal runs the gradient from upper-left to lower-right,
                            // from the DarkGray start to the WhiteSmoke end.
                            ObjWebCaptionForm.CaptionPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
                        }
                        else if (ctl.HasChildren)
                        {
                            // Each recursive call has its own try, so a failure inside one nested
                            // container does not stop the walk over its siblings.
                            try
                            {                         
                                TheemStore(ctl, TheemID);
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

    }
}
