/*
 * Reads four tags from an image file's metadata into string properties. The constructor calls
 * GetExifProperties, which opens the file read-only, loads it with Image.FromStream and returns
 * its property items; it then walks the items and matches each id against four values. A tag that
 * is not found leaves its property null, and errors from opening or loading the file reach the
 * constructor's caller.
 */
using System;
using System.Text;
using System.Drawing;

namespace MiniPhoto.AppHelper
{
    public class PicExif
    {
        private string _PropertyTagEquipMake;

        public string PropertyTagEquipMake
        {
            get { return this._PropertyTagEquipMake; }
            set { this._PropertyTagEquipMake = value; }
        }
        private string _PropertyTagEquipModel;

        public string PropertyTagEquipModel
        {
            get { return this._PropertyTagEquipModel; }
            set { this._PropertyTagEquipModel = value; }
        }
        private string _PropertyTagSoftwareUsed;

        public string PropertyTagSoftwareUsed
        {
            get { return this._PropertyTagSoftwareUsed; }
            set { this._PropertyTagSoftwareUsed = value; }
        }

        private string _PropertyTagDateTime;

        public string PropertyTagDateTime
        {
            get { return this._PropertyTagDateTime; }
            set { this._PropertyTagDateTime = value; }
        }
        public PicExif(string fileName)
        {
            System.Drawing.Imaging.PropertyItem[] items = this.GetExifProperties(fileName);

            // Encoding.ASCII decodes every byte of the value, so a NUL terminator at the end of
            // the tag bytes is kept in the resulting string.
            Encoding ascii = Encoding.ASCII;
            foreach (System.Drawing.Imaging.PropertyItem item in items)
            {
                if (item.Id == 0x0132)
                {//DateTime 
                    this.PropertyTagDateTime = ascii.GetString(item.Value);
                }
                // When an id appears more than once, the later item overwrites the earlier value.
                switch (item.Id)
                {
                    case 0x010f:
                        this.PropertyTagEquipMake = ascii.GetString(item.Value);
                        break;
                    case 0x0110:
                        this.PropertyTagEquipModel = ascii.GetString(item.Value);
                        break;
                    case 0x0131:
                        this.PropertyTagSoftwareUsed = ascii.GetString(item.Value);
                        break;
                    case 0x0132:
                        this.PropertyTagDateTime = ascii.GetString(item.Value);
                        break;
                    default:
                        break;
                }
            }
        }

        public System.Drawing.Imaging.PropertyItem[] GetExifProperties(string fileName)
        {
            // create a stream to pass to FromStream so file handle gets closed
            using (System.IO.FileStream fStream =
                new System.IO.FileStream(fileName, System.IO.FileMode.Open,
                System.IO.FileAccess.Read))
            using (System.Drawing.Image jpeg =
                System.Drawing.Image.FromStream(fStream, true, false))
            {
                // The items are read here, inside both using blocks, before the image and then the
                // stream are disposed; the third FromStream argument, false, skips validating the
                // image data.
                return jpeg.PropertyItems;
            }
        }

    }
}
