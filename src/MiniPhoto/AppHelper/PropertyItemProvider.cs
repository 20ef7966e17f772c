using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MiniPhoto.Properties;
using System.Resources;

namespace MiniPhoto.AppHelper
{
    public static class PropertyItemProvider
    {
        /// <summary>
        /// One shared instance serves every call. Each call overwrites and returns the same object,
        /// so an earlier result changes under its holder.
        /// </summary>
        static PropertyItem propertyItem = null;

        public static PropertyItem GetPropertyItem(int id, string value)
        {
            if(propertyItem == null)
            {
                Bitmap b = Resources.Preview;
                // PropertyItem has no public constructor, so an item is taken from a bundled
                // bitmap and then rewritten.
                propertyItem = b.GetPropertyItem(b.PropertyIdList[0]);
                propertyItem.Type = 2; // ASCII Strings terminated by a NULL character
            }
            
            propertyItem.Id = id;
            ASCIIEncoding encoder = new ASCIIEncoding();
            // The appended NUL is the terminator type 2 requires, and Len counts it. For example,
            // "abc" gives 4 bytes and Len 4.
            propertyItem.Value = encoder.GetBytes(value + "\0");
            propertyItem.Len = value.Length + 1;
            return propertyItem;
        }
    }
}
