namespace MiniPhoto.Imaging
{
	// Byte offsets of the channels in a 24bpp pixel, which GDI+ stores as blue, green, red

	public class RGB
	{
		// Red component index
		public const short R = 2;
		// Green component index
		public const short G = 1;
		// Blue component index
		public const short B = 0;
	}
}
