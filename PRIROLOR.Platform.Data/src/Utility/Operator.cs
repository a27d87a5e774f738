namespace PRIROLOR.Platform.Utility.DotNETExtensions.System
{
	using global::System;
	using global::System.Linq.Expressions;

	/// <summary>
	/// The arithmetic operators of any T that defines them, as generic methods that can be passed
	/// as method groups. Each operator is compiled once per type.
	/// </summary>
	public static class Operator
	{
		public static T Add<T>(T a, T b) { return Operators<T>.Add(a, b); }

		public static T Subtract<T>(T a, T b) { return Operators<T>.Subtract(a, b); }

		/// <summary>
		/// b - a, for a constant on the left of a subtraction.
		/// </summary>
		public static T SubtractReverse<T>(T a, T b) { return Operators<T>.Subtract(b, a); }

		public static T Multiply<T>(T a, T b) { return Operators<T>.Multiply(a, b); }

		public static T Divide<T>(T a, T b) { return Operators<T>.Divide(a, b); }

		/// <summary>
		/// b / a, for a constant on the left of a division.
		/// </summary>
		public static T DivideReverse<T>(T a, T b) { return Operators<T>.Divide(b, a); }

		static class Operators<T>
		{
			public static readonly Func<T, T, T> Add = Compile(Expression.Add);
			public static readonly Func<T, T, T> Subtract = Compile(Expression.Subtract);
			public static readonly Func<T, T, T> Multiply = Compile(Expression.Multiply);
			public static readonly Func<T, T, T> Divide = Compile(Expression.Divide);

			static Func<T, T, T> Compile(Func<Expression, Expression, BinaryExpression> body)
			{
				ParameterExpression a = Expression.Parameter(typeof(T), "a");
				ParameterExpression b = Expression.Parameter(typeof(T), "b");
				return Expression.Lambda<Func<T, T, T>>(body(a, b), a, b).Compile();
			}
		}
	}
}
