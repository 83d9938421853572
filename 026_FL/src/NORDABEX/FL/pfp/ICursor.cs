namespace NORDABEX.FL.pfp
{
	/// <summary>
	/// Cursor para recorrer una secuencia de elementos
	/// </summary>
	interface ICursor
	{
		/// <summary>
		/// Avanzar al siguiente elemento
		/// </summary>
		/// <returns>
		/// Hay un elemento disponible
		/// </returns>
		bool MoveNext();

		/// <summary>
		/// Elemento actual del cursor
		/// </summary>
		object Current { get; }

		/// <summary>
		/// Regresar el cursor a su posición inicial
		/// </summary>
		void Reset();
	}
}
