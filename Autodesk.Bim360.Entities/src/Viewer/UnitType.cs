namespace Autodesk.Bim360.Entities.Viewer
{
	/// <summary>
	/// Units of length used by models.
	/// </summary>
	public enum UnitType
	{
		/// <summary>
		/// Meter.
		/// </summary>
		Meter = 8193,
		/// <summary>
		/// Kilometer.
		/// </summary>
		Kilometer = 8201,
		/// <summary>
		/// Centimeter.
		/// </summary>
		Centimeter = 8205,
		/// <summary>
		/// Millimeter.
		/// </summary>
		Millimeter = 8206,
		/// <summary>
		/// Micrometer.
		/// </summary>
		Micrometer = 8207,
		/// <summary>
		/// Inch.
		/// </summary>
		Inch = 8214,
		/// <summary>
		/// Feet.
		/// </summary>
		Feet = 8215,
		/// <summary>
		/// Yard.
		/// </summary>
		Yard = 8221,
		/// <summary>
		/// Mile.
		/// </summary>
		Mile = 8225,
		/// <summary>
		/// Micro inch.
		/// </summary>
		MicroInch = 8232,
		/// <summary>
		/// Mil (thousandth of an inch).
		/// </summary>
		Mil = 8245,
	}
}
