namespace SharpNav
{
	/// <summary>
	/// Direction enum, tells cardinal direction of an object.
	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// West direction.
		/// </summary>
		West = 0x00,

		/// <summary>
		/// North direction.
		/// </summary>
		North = 0x01,

		/// <summary>
		/// East direction.
		/// </summary>
		East = 0x02,

		/// <summary>
		/// South direction.
		/// </summary>
		South = 0x03
	}
}
