/*
 * Stretches a Windows Forms form from a design size to the primary screen's size. ResizeForm
 * divides the screen height and width by the design height and width. It stores the two ratios in
 * fields, turns off automatic scaling and scales the whole form by them. It then walks the control
 * tree, widening DataGridView and ListView columns by the width ratio. RecResizeControl does the
 * same walk for nested containers and reads the ratio fields, so it relies on ResizeForm having
 * set them first. Every exception is caught and dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormResizer
{
    public class FormResizer
    {
        /// <summary>
        /// Screen size over design size, set by ResizeForm and shared with RecResizeControl; both
        /// stay zero until ResizeForm runs.
        /// </summary>
        private float form_HeightRatio;
        private float form_WidthRatio;

        private bool setAlternet = true;
        public void SetGridAlternet(bool AlterNet)
        {
            setAlternet = AlterNet;
        }
        public void ResizeForm(System.Windows.Forms.Form FormObj, int DHeight, int DWidth)
        {
            System.Drawing.Rectangle ScreenRectangle = Screen.PrimaryScreen.Bounds;

            FormObj.BackColor = SystemColors.Control;
            int Oheigth = DHeight;
            int Owidth = DWidth;
            int ScreenHieght = 0;
            int ScreenWidth = 0;

            ScreenHieght = ScreenRectangle.Height;
            ScreenWidth = Screen.PrimaryScreen.Bounds.Width;

            // Float division, so a 768-high design on a 1080-high screen gives 1.40625. A zero
            // design size gives infinity rather than throwing.
            this.form_HeightRatio = (float)ScreenHieght / Oheigth;
            this.form_WidthRatio = (float)ScreenWidth / Owidth;

            try
            {
                // With automatic scaling off, only the explicit factor below changes the form's
                // size.
                FormObj.AutoScaleMode = AutoScaleMode.None;
                // SizeF takes width first, then height. A 1024x768 design on a 1920x1080 screen
                // scales by (1.875, 1.40625).
                FormObj.Scale(new SizeF(form_WidthRatio, form_HeightRatio));
            }
            catch (Exception ex)
            {
            }
            try
            {
                // Only the form's direct children are visited here. Deeper containers are handed
                // to RecResizeControl, and a grid or list view is never descended into.
                foreach (System.Windows.Forms.Control ObjCtl in FormObj.Controls)
                {
                    if (ObjCtl is DataGridView)
                    {
                        DataGridView ObjDataGridView = (DataGridView)ObjCtl;
                       
                        for (int J = 0; J <= ObjDataGridView.Columns.Count - 1; J++)
                        {
                            DataGridViewColumn ObjDataGridViewColumn = (DataGridViewColumn)ObjDataGridView.Columns[J];
                            // Hidden grid columns keep their width. The cast truncates, so a
                            // 100-pixel column at ratio 1.875 becomes 187.
                            if (ObjDataGridViewColumn.Visible)
                            {
                                ObjDataGridViewColumn.Width = (int)(ObjDataGridViewColumn.Width * form_WidthRatio);
                            }
                        }
                    }
                    else if (ObjCtl is ListView)
                    {
                        ListView ObjListView = (ListView)ObjCtl;
                      
                        for (int J = 0; J <= ObjListView.Columns.Count - 1; J++)
                        {
                            ColumnHeader ObjcolumnHeader = (ColumnHeader)ObjListView.Columns[J];
                            // Unlike the grid branch, every ListView column is widened, including
                            // ones of zero width.
                            ObjcolumnHeader.Width = (int)(ObjcolumnHeader.Width * form_WidthRatio);
                        }
                    }
                    else if (ObjCtl.HasChildren)
                    { 
                        try
                        {
                            RecResizeControl(ObjCtl);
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
        /// <summary>
        /// Applies the same column rule to each child of a container and recurses into children
        /// that have their own children. An exception inside the loop skips the remaining siblings
        /// at that level. Because each recursive call has its own try, a failure in a child does
        /// not abort the parent's loop.
        /// </summary>
        private void RecResizeControl(System.Windows.Forms.Control objCtl)
        {
            if ((objCtl.HasChildren))
            {
                try
                {
                    foreach (System.Windows.Forms.Control ctl in objCtl.Controls)
                    {

                        if (ctl is DataGridView)
                        {
                            DataGridView ObjDataGridView = (DataGridView)ctl;

                            for (int J = 0; J <= ObjDataGridView.Columns.Count - 1; J++)
                            {
                                DataGridViewColumn ObjDataGridViewColumn = (DataGridViewColumn)ObjDataGridView.Columns[J];
                                if (ObjDataGridViewColumn.Visible)
                                {
                                    ObjDataGridViewColumn.Width = (int)(ObjDataGridViewColumn.Width * form_WidthRatio);
                                }
                            }
                        }
                        else if (ctl is ListView)
                        {
                            ListView ObjListView = (ListView)ctl;
                        
                            for (int J = 0; J <= ObjListView.Columns.Count - 1; J++)
                            {
                                ColumnHeader ObjcolumnHeader = (ColumnHeader)ObjListView.Columns[J];
                                ObjcolumnHeader.Width = (int)(ObjcolumnHeader.Width * form_WidthRatio);
                            }
                        }
                        else if (ctl.HasChildren)
                        {
                            try
                            {
                                RecResizeControl(ctl);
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
