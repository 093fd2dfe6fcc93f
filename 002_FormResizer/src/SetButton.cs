/*
 * Walks a container's control tree and restyles controls for a numeric theme ID. Theme-dependent
 * changes happen only when the ID is 2 through 5. Buttons switch to system flat style, and
 * gradient panels and caption forms get pale gradient colors. Grids get visual header styles
 * whatever the ID.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
namespace FormResizer
{
    public class SetButton
    {
        public void SetButtonStyle(System.Windows.Forms.Form ObjForm, int ThemeID)
        {
        }
        private void ResizeControlStore(System.Windows.Forms.Control objCtl, int ThemeID)
        {
            if ((objCtl.HasChildren))
            {
                try
                {
                    WebControlCS.RegionControl.WebGradientPanel ctlPanel;
                    WebControlCS.RegionControl.WebCaptionForm ObjWebCaptionForm;
                    System.Windows.Forms.Button ctlButton;
                    System.Windows.Forms.DataGridView ctlGrid;
                    foreach (System.Windows.Forms.Control ctl in objCtl.Controls)
                    {
                        // The type checks form an else-if chain, so each control takes only the
                        // first branch it matches. Gradient panels are recursed into, while
                        // caption forms are not, so controls inside a caption form keep their
                        // style.
                        if (ctl is Button)
                        {
                            ctlButton = (Button)ctl;
                            // The strict lower bound excludes 1, so IDs 2, 3, 4 and 5 pass, while
                            // 1 and 6 leave the button unchanged.
                            if (ThemeID > 1 && ThemeID <= 5)
                            {
                                ctlButton.FlatStyle = FlatStyle.System;
                            }
                        }
                        else if (ctl is DataGridView)
                        {
                            ctlGrid = (DataGridView)ctl;
                            // Set with no theme check, so every grid reached is changed even for
                            // IDs outside 2 to 5.
                            ctlGrid.EnableHeadersVisualStyles = true;
                        }
                        else if (ctl is WebControlCS.RegionControl.WebGradientPanel)
                        {
                            ctlPanel = (WebControlCS.RegionControl.WebGradientPanel)ctl;
                            if (ThemeID > 1 && ThemeID <= 5)
                            {
                                ctlPanel.Gradient.End = Color.Azure;
                                ctlPanel.Gradient.Start = Color.GhostWhite;
                            }
                            // This recursion has no try of its own, so an exception in the panel's
                            // children ends this whole level's loop through the outer catch.
                            ResizeControlStore(ctl, ThemeID);
                        }
                        else if (ctl is WebControlCS.RegionControl.WebCaptionForm)
                        {
                            ObjWebCaptionForm = (WebControlCS.RegionControl.WebCaptionForm)ctl;
                            if (ThemeID > 1 && ThemeID <= 5)
                            {
                                ObjWebCaptionForm.CaptionPanel.Gradient.End = Color.Azure;
                                ObjWebCaptionForm.CaptionPanel.Gradient.Start = Color.GhostWhite;
                                // Besides the gradient, the caption text control's foreground
                                // becomes maroon.
                                ObjWebCaptionForm.controlwebcaption.ForeColor=Color.Maroon;
                            }
                        }
                        else if (ctl.HasChildren)
                        {
                            try
                            {
                                ResizeControlStore(ctl, ThemeID);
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
