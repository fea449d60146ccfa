/*
 * Lets the user view, import and clear three images stored by slot name ("logo", "login", "title")
 * through HG_SET_ImageLogic, each shown in its own picture box. LodeLogoImag reads all three slots
 * and runs after construction, after every import and after every clear that succeeds, so the
 * boxes show the stored state after a change. Each import handler opens the shared file dialog and
 * builds an entity from the chosen file. It then updates the row already stored for that slot or
 * inserts a new one. Each clear handler deletes by slot name and reloads only when the delete call
 * returns 1.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.Manage.Settings
{
    public partial class InterfaceSettings : UserControl
    {
        public InterfaceSettings()
        {
            InitializeComponent();
            // The picture boxes exist only after InitializeComponent has run, so loading must come
            // second; the _ImageLogic field initializer has already run before the constructor
            // body starts.
            LodeLogoImag();
        }
        /// <summary>
        /// One logic instance serves every load, import and clear in this control.
        /// </summary>
        private HG_SET_ImageLogic _ImageLogic = new HG_SET_ImageLogic();

        /// <summary>
        /// Queries each slot in turn and decodes the stored bytes into an Image when the returned
        /// entity's Position equals the slot asked for; otherwise it clears that box. The entity
        /// returned by one query is passed into the next.
        /// </summary>
        private void LodeLogoImag()
        {
            HG_SET_ImageEntity entity = new HG_SET_ImageEntity();
            entity = _ImageLogic.SelectCommandReader(entity, "logo");
            if (entity.Position == "logo")
            {
                pic_LogoImg.Image = Image.FromStream(new MemoryStream(entity.ImgData));
            }
            else
            {
                pic_LogoImg.Image = null;
            }
            entity = _ImageLogic.SelectCommandReader(entity, "login");
            if (entity.Position == "login")
            {
                pic_loginImg.Image = Image.FromStream(new MemoryStream(entity.ImgData));
            }
            else
            {
                pic_loginImg.Image = null;
            }
            entity = _ImageLogic.SelectCommandReader(entity, "title");
            if (entity.Position == "title")
            {
                pic_titleImg.Image = Image.FromStream(new MemoryStream(entity.ImgData));
            }
            else
            {
                pic_titleImg.Image = null;
            }
        }

        /// <summary>
        /// Imports a file into the logo slot with a stored size of 250 by 50. The login and title
        /// handlers follow the same steps with their own slot name and size (290 by 40, 256 by
        /// 256).
        /// </summary>
        private void btn_logo_save_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    HG_SET_ImageEntity entity = new HG_SET_ImageEntity();
                    // For "logo.png" the title is "logo" and the type is "png". The title is the
                    // text before the first dot, and the type is the extension without its dot.
                    entity.ImgTitle = openFileDialog1.SafeFileName.Split('.')[0];//图像标题
                    entity.ImgType = Path.GetExtension(openFileDialog1.SafeFileName).TrimStart('.');//图像类型
                    entity.ImgData = PictureHandle.Picture.GetImgeStream(openFileDialog1.FileName);
                    entity.Position = "logo";
                    entity.width = 250;
                    entity.height = 50;
                    // Works as an upsert. If any row already holds this slot, the first row's id
                    // is parsed and copied onto the entity so the update targets that row; with no
                    // rows, a new one is inserted. The int.Parse call throws if the id column's
                    // text is not an integer.
                    DataTable dt = _ImageLogic.SelectImgByPosition(entity.Position);
                    if (dt.Rows.Count > 0)
                    {
                        entity.id = int.Parse(dt.Rows[0]["id"].ToString());
                        _ImageLogic.UpdateCommand(entity);
                    }
                    else
                    {
                        _ImageLogic.InsertCommand(entity);
                    }
                    // Reloads all three boxes, not only this one, so the preview shows what was
                    // actually stored.
                    LodeLogoImag();

                }
            }
        }

        private void btn_login_save_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    HG_SET_ImageEntity entity = new HG_SET_ImageEntity();
                    entity.ImgTitle = openFileDialog1.SafeFileName.Split('.')[0];//图像标题
                    entity.ImgType = Path.GetExtension(openFileDialog1.SafeFileName).TrimStart('.');//图像类型
                    entity.ImgData = PictureHandle.Picture.GetImgeStream(openFileDialog1.FileName);
                    entity.Position = "login";
                    entity.width = 290;
                    entity.height = 40;
                    DataTable dt = _ImageLogic.SelectImgByPosition(entity.Position);
                    if (dt.Rows.Count > 0)
                    {
                        entity.id = int.Parse(dt.Rows[0]["id"].ToString());
                        _ImageLogic.UpdateCommand(entity);
                    }
                    else
                    {
                        _ImageLogic.InsertCommand(entity);
                    }
                    LodeLogoImag();

                }
            }
        }

        private void btn_title_save_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    HG_SET_ImageEntity entity = new HG_SET_ImageEntity();
                    entity.ImgTitle = openFileDialog1.SafeFileName.Split('.')[0];//图像标题
                    // Unlike the other two slots, the type is fixed as "ico" whatever the chosen
                    // file's extension is.
                    entity.ImgType = "ico";//图像类型
                    entity.ImgData = PictureHandle.Picture.GetImgeStream(openFileDialog1.FileName);
                    entity.Position = "title";
                    entity.height = 256;
                    entity.width = 256;
                    DataTable dt = _ImageLogic.SelectImgByPosition(entity.Position);
                    if (dt.Rows.Count > 0)
                    {
                        entity.id = int.Parse(dt.Rows[0]["id"].ToString());
                        _ImageLogic.UpdateCommand(entity);
                    }
                    else
                    {
                        _ImageLogic.InsertCommand(entity);
                    }
                    LodeLogoImag();

                }
            }
        }

        /// <summary>
        /// Only a return value of exactly 1 counts as success. Any other value shows the failure
        /// message and skips the reload, so the boxes stay as they were.
        /// </summary>
        private void btn_logo_remove_Click(object sender, EventArgs e)
        {
            if (_ImageLogic.DeleteImgByPosition("logo") == 1)
            {
                MsgBox.Show("清除成功！");
                LodeLogoImag();
            }
            else
            {
                MsgBox.Show("清除失败！");
            }
        }

        private void btn_login_remove_Click(object sender, EventArgs e)
        {
            if (_ImageLogic.DeleteImgByPosition("login") == 1)
            {
                MsgBox.Show("清除成功！");
                LodeLogoImag();
            }
            else
            {
                MsgBox.Show("清除失败！");
            }
        }

        private void btn_title_remove_Click(object sender, EventArgs e)
        {
            if (_ImageLogic.DeleteImgByPosition("title") == 1)
            {
                MsgBox.Show("清除成功！");
                LodeLogoImag();
            }
            else
            {
                MsgBox.Show("清除失败！");
            }
        }
    }
}
