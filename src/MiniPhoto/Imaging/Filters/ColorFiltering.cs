namespace MiniPhoto.Imaging.Filters
{
	// Color filters: -Red +Cyan -Green +Magenta -Blue +Yellow
	// Red, Green and Blue keep that channel alone; Cyan, Magenta and Yellow take red, green and
	// blue away

	public sealed class RedFilter : FilterPixel
	{
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b) { g = 0; b = 0; }
	}

	public sealed class GreenFilter : FilterPixel
	{
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b) { r = 0; b = 0; }
	}

	public sealed class BlueFilter : FilterPixel
	{
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b) { r = 0; g = 0; }
	}

	public sealed class CyanFilter : FilterPixel
	{
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b) { r = 0; }
	}

	public sealed class MagentaFilter : FilterPixel
	{
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b) { g = 0; }
	}

	public sealed class YellowFilter : FilterPixel
	{
		protected override void ProcessPixel(ref byte r, ref byte g, ref byte b) { b = 0; }
	}
}
