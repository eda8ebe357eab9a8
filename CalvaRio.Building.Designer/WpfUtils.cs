namespace CalvaRio.Building.Designer
{
		public static class WpfUtils
		{
				/// <summary>
				/// Clamps value to the range min..max.
				/// </summary>
				public static double CheckBounds(double value, double min, double max)
				{
						if (value < min)
								return min;
						if (value > max)
								return max;
						return value;
				}
		}
}
