namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// A delegate to a function that takes no inputs and returns a value
	/// </summary>
	public delegate TOut ElementFunction<TOut>( );
	/// <summary>
	/// A delegate to a function that takes one input and returns a value
	/// </summary>
	public delegate TOut ElementFunction<T,TOut>( T input );
	/// <summary>
	/// A delegate to a function that takes two inputs and returns a value
	/// </summary>
	public delegate TOut ElementFunction<T1,T2, TOut>( T1 input1, T2 input2);
}
