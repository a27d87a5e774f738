/*
 * Holds a vector whose elements are themselves vectors of T, as a strided view (DataBlock,
 * ArrayOffset, Stride) over an array of IVector<T> references, inherited from Vector. Slicing and
 * ShallowCopy build new views on the same DataBlock, while the DeepCopy overloads and
 * DeepenThisCopy allocate new storage. Apply methods run a delegate per inner vector into a result
 * container and create any missing result inner vector at the source length. Transform methods
 * pass each inner vector itself to the delegate and return this, and ParallelApply does the
 * per-slot work through Parallel.For.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace PRIROLOR.Platform.Data
{
	/// <summary>
	/// Because the base element type is IVector&lt;T&gt;, this[i] yields a whole inner vector,
	/// while the two-index indexer reaches one element inside it.
	/// </summary>
	public class VectorOfVectors<T> : Vector<IVector<T>>, IVectorOfVectors<T>
	{
		/// <summary>
		/// Creates count empty (null) slots; inner vectors must be assigned before the two-index
		/// indexer or Apply are used, since those fail on null entries.
		/// </summary>
		public VectorOfVectors( int count )
			: this( new IVector<T>[count] )
		{
		}

		/// <summary>
		/// Each slot gets a separate new Vector&lt;T&gt; of the given length, e.g. (3, 8) gives
		/// three inner vectors of eight elements each.
		/// </summary>
		public VectorOfVectors( int count, int length )
			: this( count )
		{
			for( int i = 0; i < count; i++ )
			{
				this[i] = new Vector<T>( length );
			}
		}
		/// <summary>
		/// Uses the whole array as the segment, so Count equals data.Length, with stride 1 and
		/// offset 0.
		/// </summary>
		public VectorOfVectors( IVector<T>[] data )
			: this( new ArraySegment<IVector<T>>( data ) )
		{
		}

		/// <summary>
		/// The parameters are count then offset, but ArraySegment takes offset then count;
		/// ArraySegment throws if offset plus count exceeds the array length.
		/// </summary>
		public VectorOfVectors( IVector<T>[] data, int count, int offset )
		  : this( new ArraySegment<IVector<T>>( data, offset, count ) )
		{
		}
		private VectorOfVectors( ArraySegment<IVector<T>> data )
			: this( data, data.Count, 1, 0 )
		{
		}

		private VectorOfVectors( ArraySegment<IVector<T>> data, int count )
		  : this( data, count, 1, 0 )
		{
		}

		/// <summary>
		/// Stride and offset are measured in slots of the underlying segment; GetSliceProtected and
		/// ShallowCopyProtected use this constructor to build views over an existing DataBlock.
		/// </summary>
		private VectorOfVectors( ArraySegment<IVector<T>> data, int count, int stride, int offset )
			: base( data, count, stride, offset )
		{
		}
		/// <summary>
		/// The getter returns a view over the same DataBlock (see GetSliceProtected); the setter
		/// assigns value's inner vectors one by one into the sliced slots.
		/// </summary>
		public new IVectorOfVectors<T> this[Slice slice]
		{
			get
			{
				return GetSliceProtected( slice ) as IVectorOfVectors<T>;
			}
			set
			{
				SetSliceProtected( slice, value );
			}
		}
		public new IVectorOfVectors<T> DeepCopy()
		{
			return DeepCopyProtected() as IVectorOfVectors<T>;
		}

		/// <summary>
		/// Goes through the override below, which deep-copies each selected inner vector.
		/// </summary>
		public new IVectorOfVectors<T> DeepCopy(IList<int> indices)
		{
			return DeepCopyProtected(indices) as IVectorOfVectors<T>;
		}
		public new IVectorOfVectors<T> DeepenThisCopy()
		{
			return DeepenThisCopyProtected() as IVectorOfVectors<T>;
		}
		public new IVectorOfVectors<T> ShallowCopy()
		{
			return ShallowCopyProtected() as IVectorOfVectors<T>;
		}




		#region IVectorOfVectors<T> Members

		#region Get/Set Methods

		/// <summary>
		/// vectorIndex selects an inner vector and dataIndex an element inside it; if that inner
		/// vector is null, a NullReferenceException is raised.
		/// </summary>
		public T this[int vectorIndex, int dataIndex]
		{
			get
			{
				return this[vectorIndex][dataIndex];
			}
			set
			{
				this[vectorIndex][dataIndex] = value;
			}
		}
		/// <summary>
		/// Gathers element dataIndex from every inner vector into a new Vector&lt;T&gt; of length
		/// Count, one value per slot.
		/// </summary>
		public IVector<T> DeepCopy( int dataIndex )
		{
			// All inner lengths are checked before anything is built; e.g. inner lengths 4, 2, 5
			// with dataIndex 3 throw at the second vector. A null inner vector throws
			// NullReferenceException here.
			for( int i = 0; i < Count; i++ )
			{
				if( dataIndex >= GetValueNoCheck( i ).Count )
				{
					throw new ArgumentOutOfRangeException( "dataIndex" );
				}
			}
			Vector<T> ret = new Vector<T>( Count );
			for( int i = 0; i < ret.Count; i++ )
			{
				ret.SetValueNoCheck( i, GetValueNoCheck( i )[dataIndex] );
			}
			return ret;

		}
		/// <summary>
		/// Like DeepCopy(dataIndex) but only over the slots chosen by indexSlice, with no length
		/// check up front; if First(10) is 2, Stride 3 and Length(10) 3, slots 2, 5 and 8 are read.
		/// </summary>
		public IVector<T> DeepCopy( Slice indexSlice, int dataIndex )
		{
			int length = indexSlice.Length( Count );
			Vector<T> ret = new Vector<T>( length );
			for( int i = 0, idx = indexSlice.First( Count ); i < length; i++, idx += indexSlice.Stride )
			{
				ret.SetValueNoCheck( i, GetValueNoCheck( idx )[dataIndex] );
			}
			return ret;

		}
		/// <summary>
		/// Scatters source[i] into element dataIndex of inner vector i, the inverse of
		/// DeepCopy(dataIndex); extra elements of a longer source are ignored, and this is returned
		/// for chaining.
		/// </summary>
		public IVectorOfVectors<T> SetSegment( IVector<T> source, int dataIndex )
		{
			if( source.Count < Count )
			{
				throw new ArgumentException( "source vector is too small", "source" );
			}
			for( int i = 0; i < Count; i++ )
			{
				GetValueNoCheck( i )[dataIndex] = source[i];
			}
			return this;
		}

		/// <summary>
		/// Sliced scatter: source[i] goes to the inner vector at slot First + i * Stride, so only
		/// the first Length elements of source are used.
		/// </summary>
		public IVectorOfVectors<T> SetSegment( IVector<T> source, Slice indexSlice, int dataIndex )
		{
			int ln = indexSlice.Length( Count );
			if( source.Count < ln )
			{
				throw new ArgumentException( "Vector does not contain enough elements", "source" );
			}
			for( int i = 0, idx = indexSlice.First( Count ); i < ln; i++, idx = idx + indexSlice.Stride )
			{
				this[idx, dataIndex] = source[i];
			}
			return this;
		}
		////////////////////////
		// Slice Interactions
		public IVectorOfVectors<T> DeepCopy( Slice dataSlice )
		{
			// The same dataSlice is cut from every inner vector and deep-copied, so the result
			// owns new inner vectors; here a null inner vector throws, while the overload below
			// leaves that slot null.
			VectorOfVectors<T> ret = new VectorOfVectors<T>( Count );
			for( int i = 0; i < Count; i++ )
			{
				ret.SetValueNoCheck( i, GetValueNoCheck( i )[dataSlice].DeepCopy() );
			}
			return ret;
		}

		public IVectorOfVectors<T> DeepCopy( Slice indexSlice, Slice dataSlice )
		{
			VectorOfVectors<T> ret = new VectorOfVectors<T>( indexSlice.Length( Count ) );
			for( int i = 0, j = indexSlice.First( Count ); i < ret.Count; i++, j += indexSlice.Stride )
			{
				IVector<T> v = GetValueNoCheck( j );
				// Null inner vectors are skipped, leaving the matching result slot null.
				if( v != null )
				{

					ret.SetValueNoCheck( i, v[dataSlice].DeepCopy() );
				}
			}
			return ret;
		}
		/// <summary>
		/// The outer container is new, but each slot holds v[dataSlice] as returned, without the
		/// DeepCopy used by DeepCopy(dataSlice).
		/// </summary>
		public IVectorOfVectors<T> AlmostShallowCopy( Slice dataSlice )
		{
			VectorOfVectors<T> ret = new VectorOfVectors<T>( Count );
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> v = GetValueNoCheck( i );
				if( v != null )
				{
					ret.SetValueNoCheck( i, v[dataSlice] );
				}
			}
			return ret;
		}

		/// <summary>
		/// Same as the overload above, restricted to the slots picked by indexSlice; the result has
		/// indexSlice.Length(Count) slots.
		/// </summary>
		public IVectorOfVectors<T> AlmostShallowCopy( Slice indexSlice, Slice dataSlice )
		{
			VectorOfVectors<T> ret = new VectorOfVectors<T>( indexSlice.Length( Count ) );
			for( int i = 0, j = indexSlice.First( Count ); i < ret.Count; i++, j += indexSlice.Stride )
			{
				IVector<T> v = GetValueNoCheck( j );
				if( v != null )
				{
					ret.SetValueNoCheck( i, v[dataSlice] );
				}
			}
			return ret;

		}
		#endregion

		#region Apply Methods




		/// <summary>
		/// Runs function once per inner vector, passing this[i], result[i] and the length of
		/// this[i]. A null result gets a new container of Count slots, and each null result slot
		/// gets a new Vector&lt;TOut&gt; of the source length.
		/// </summary>
		public IVectorOfVectors<TOut> Apply<TOut>( IppVectorFunction<T, TOut> function, IVectorOfVectors<TOut> result )
		{
			// result may have more slots than this; the extra slots are left untouched.
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = this[i];
				if( thisVector == null )
				{
					throw new InvalidOperationException( string.Format( "Vector number {0} is null", i ) );
				}
				if( result[i] == null )
				{
					result[i] = new Vector<TOut>( thisVector.Count );
				}
				function.Invoke( thisVector, result[i], thisVector.Count );
			}
			return result;
		}

		/// <summary>
		/// Same as the single-function Apply, but slot i uses functions[i], so the list needs at
		/// least Count delegates; extras are ignored.
		/// </summary>
		public IVectorOfVectors<TOut> Apply<TOut>( IList<IppVectorFunction<T, TOut>> functions, IVectorOfVectors<TOut> result )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( this.Count > functions.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "functions" );
			}
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = this[i];
				if( thisVector == null )
				{
					throw new InvalidOperationException( string.Format( "Vector number {0} is null", i ) );
				}
				if( result[i] == null )
				{
					// The new result vector here wraps a fresh TOut array of the source length,
					// instead of using the length constructor as the single-function overload
					// does.
					result[i] = new Vector<TOut>( new TOut[thisVector.Count] );
				}
				functions[i].Invoke( thisVector, result[i], thisVector.Count );
			}
			return result;
		}

		/// <summary>
		/// Binary form: input2 must have at least Count slots and each input2[i] at least as many
		/// elements as this[i]. input2 itself is not null-checked, so null raises
		/// NullReferenceException at the count test.
		/// </summary>
		public IVectorOfVectors<TOut> Apply<T2, TOut>( IppVectorFunction<T, T2, TOut> function, IVectorOfVectors<T2> input2, IVectorOfVectors<TOut> result )
		{
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( this.Count > input2.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input2" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = this[i];
				IVector<T2> vector2 = input2[i];
				IVector<TOut> resultVector = result[i];
				// These checks run per slot inside the loop, so an error at slot i leaves the
				// result slots before i already computed.
				if( thisVector == null || vector2 == null )
				{
					throw new InvalidOperationException( string.Format( "One of the vectors at index {0} is null", i ) );
				}
				if( thisVector.Count > vector2.Count )
				{
					throw new InvalidOperationException( string.Format( "input2 vector at index {0} is too small", i ) );
				}
				if( resultVector == null )
				{
					resultVector = new Vector<TOut>( thisVector.Count );
					result[i] = resultVector;
				}
				function.Invoke( thisVector, vector2, resultVector, thisVector.Count );
			}
			return result;
		}


		/// <summary>
		/// Per-slot delegate version of the binary Apply; it checks the function list first, then
		/// result, then input2.
		/// </summary>
		public IVectorOfVectors<TOut> Apply<T2, TOut>( IList<IppVectorFunction<T, T2, TOut>> functions, IVectorOfVectors<T2> input2, IVectorOfVectors<TOut> result )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( this.Count > functions.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "functions" );
			}
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( this.Count > input2.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input2" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = this[i];
				IVector<T2> vector2 = input2[i];
				IVector<TOut> resultVector = result[i];
				if( thisVector == null || vector2 == null )
				{
					throw new InvalidOperationException( string.Format( "One of the vectors at index {0} is null", i ) );
				}
				if( thisVector.Count > vector2.Count )
				{
					throw new InvalidOperationException( string.Format( "input2 vector at index {0} is too small", i ) );
				}
				if( resultVector == null )
				{
					resultVector = new Vector<TOut>( thisVector.Count );
					result[i] = resultVector;
				}
				functions[i].Invoke( thisVector, vector2, resultVector, thisVector.Count );
			}
			return result;
		}

		/// <summary>
		/// Constant form: the same scalar input2 is passed with every inner vector.
		/// </summary>
		public IVectorOfVectors<TOut> Apply<T2, TOut>( IppCVectorFunction<T, T2, TOut> function, T2 input2, IVectorOfVectors<TOut> result )
		{
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}

			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = this[i];
				IVector<TOut> otherVector = result[i];
				if( thisVector == null )
				{
					throw new InvalidOperationException( string.Format( "The vector at index {0} is null", i ) );
				}
				if( otherVector == null )
				{
					otherVector = new Vector<TOut>( thisVector.Count );
					result[i] = otherVector;
				}
				function.Invoke( thisVector, input2, otherVector, thisVector.Count );
			}
			return result;

		}



		/// <summary>
		/// Passing null makes the general overload allocate a new result, so output goes into a new
		/// container rather than into this; e.g. Count 3 yields three new inner vectors. The next
		/// two overloads work the same way.
		/// </summary>
		public new IVectorOfVectors<T> Apply( IppVectorFunction<T, T> function )
		{
			return Apply( function, null );
		}
		public new IVectorOfVectors<T> Apply<T2>( IppVectorFunction<T, T2, T> function, IVectorOfVectors<T2> input2 )
		{
			return Apply( function, input2, null );
		}
		public new IVectorOfVectors<T> Apply<T2>( IppCVectorFunction<T, T2, T> function, T2 input2 )
		{
			return Apply( function, input2, null );
		}



		/// <summary>
		/// Parallel form of the per-slot Apply: slots run on thread-pool tasks, so the delegates
		/// may run concurrently, and an exception thrown in any slot surfaces from Parallel.For as
		/// an AggregateException.
		/// </summary>
		public IVectorOfVectors<TOut> ParallelApply<TOut>( IList<IppVectorFunction<T, TOut>> functions, IVectorOfVectors<TOut> result )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( this.Count > functions.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "functions" );
			}
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			// The null check now throws inside a task, so other slots may already have run or
			// still run before the exception reaches the caller.
			Parallel.For(0, Count, ( i ) =>
			{
				IVector<T> thisVector = this[i];
				if( thisVector == null )
				{
					throw new InvalidOperationException( string.Format( "Vector number {0} is null", i ) );
				}
				if( result[i] == null )
				{
					result[i] = new Vector<TOut>( new TOut[thisVector.Count] );
				}
				functions[i].Invoke( thisVector, result[i], thisVector.Count );
			} );
			return result;

		}
		/// <summary>
		/// Parallel form of the per-slot binary Apply, with the same argument checks before the
		/// loop and per-slot checks inside it.
		/// </summary>
		public IVectorOfVectors<TOut> ParallelApply<T2, TOut>( IList<IppVectorFunction<T, T2, TOut>> functions, IVectorOfVectors<T2> input2, IVectorOfVectors<TOut> result )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( this.Count > functions.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "functions" );
			}
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( this.Count > input2.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input2" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			Parallel.For(0, Count, ( i ) =>
			{
				IVector<T> thisVector = this[i];
				IVector<T2> vector2 = input2[i];
				IVector<TOut> resultVector = result[i];
				if( thisVector == null || vector2 == null )
				{
					throw new InvalidOperationException( string.Format( "One of the vectors at index {0} is null", i ) );
				}
				if( thisVector.Count > vector2.Count )
				{
					throw new InvalidOperationException( string.Format( "input2 vector at index {0} is too small", i ) );
				}
				if( resultVector == null )
				{
					resultVector = new Vector<TOut>( thisVector.Count );
					result[i] = resultVector;
				}
				functions[i].Invoke( thisVector, vector2, resultVector, thisVector.Count );
			} );
			return result;

		}

		/// <summary>
		/// Four-input form: input2, input3 and input4 must each have at least Count slots, and each
		/// of their inner vectors at least as many elements as this[i].
		/// </summary>
		public IVectorOfVectors<TOut> ParallelApply<T2, T3, T4, TOut>( IList<IppVectorFunction<T, T2, T3, T4, TOut>> functions, IVectorOfVectors<T2> input2, IVectorOfVectors<T3> input3, IVectorOfVectors<T4> input4, IVectorOfVectors<TOut> result )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( this.Count > functions.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "functions" );
			}
			if( result != null && this.Count > result.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "result" );
			}
			if( this.Count > input2.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input2" );
			}
			if( this.Count > input3.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input3" );
			}
			if( this.Count > input4.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input4" );
			}
			if( result == null )
			{
				result = new VectorOfVectors<TOut>( Count );
			}
			Parallel.For(0, Count, ( i ) =>
			{
				IVector<T> thisVector = this[i];
				IVector<T2> vector2 = input2[i];
				IVector<T3> vector3 = input3[i];
				IVector<T4> vector4 = input4[i];

				IVector<TOut> resultVector = result[i];
				if( thisVector == null || vector2 == null || vector3 == null || vector4 == null )
				{
					throw new InvalidOperationException( string.Format( "One of the vectors at index {0} is null", i ) );
				}
				if( thisVector.Count > vector2.Count || thisVector.Count > vector3.Count || thisVector.Count > vector4.Count )
				{
					throw new InvalidOperationException( string.Format( "One of the input vectors at index {0} is too small", i ) );
				}
				if( resultVector == null )
				{
					resultVector = new Vector<TOut>( thisVector.Count );
					result[i] = resultVector;
				}
				functions[i].Invoke( thisVector, vector2, vector3, vector4, resultVector, thisVector.Count );
			} );

			return result;

		}

		#endregion

		#region Transform Methods



		/// <summary>
		/// Passes each inner vector itself, with its own length, to the function and returns this;
		/// no new storage is allocated.
		/// </summary>
		public IVectorOfVectors<T> Transform( Ipp_IVectorFunction<T> function )
		{
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = GetValueNoCheck( i );
				if( thisVector == null )
				{
					throw new InvalidOperationException( "A vector is null" );
				}
				function.Invoke( thisVector, thisVector.Count );
			}
			return this;
		}

		/// <summary>
		/// Argument order differs from Apply: the delegate receives input2[i] first and this[i]
		/// second, then the length of this[i].
		/// </summary>
		public IVectorOfVectors<T> Transform<T2>( Ipp_IVectorFunction<T2, T> function, IVectorOfVectors<T2> input2 )
		{
			if( this.Count > input2.Count )
			{
				throw new ArgumentException( "Does not contain enough elements", "input2" );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = GetValueNoCheck( i );
				IVector<T2> vector2 = input2[i];
				if( thisVector == null || vector2 == null )
				{
					throw new InvalidOperationException( string.Format( "One of the vectors at index {0} is null", i ) );
				}
				if( vector2.Count < thisVector.Count )
				{
					throw new InvalidOperationException( string.Format( "The ArraySegment at index {0} in input2 is too small", i ) );
				}
				function( vector2, thisVector, thisVector.Count );
			}
			return this;

		}

		/// <summary>
		/// The scalar input2 is passed first, ahead of the inner vector.
		/// </summary>
		public IVectorOfVectors<T> Transform<T2>( IppC_IVectorFunction<T2, T> function, T2 input2 )
		{
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> thisVector = GetValueNoCheck( i );
				if( thisVector == null )
				{
					throw new InvalidOperationException( "A vector is null" );
				}
				function.Invoke( input2, thisVector, thisVector.Count );
			}
			return this;

		}
		/// <summary>
		/// Per-slot Transform; unlike the single-function form, inner vectors are not null-checked,
		/// so a null slot throws NullReferenceException at v.Count.
		/// </summary>
		public IVectorOfVectors<T> Transform( IList<Ipp_IVectorFunction<T>> functions )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( functions.Count < Count )
			{
				throw new ArgumentException( "List does not contain enough elements", "functions" );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> v = GetValueNoCheck( i );

				functions[i].Invoke( v, v.Count );
			}
			return this;

		}

		/// <summary>
		/// Both arguments are checked for null and size before any work, then functions[i] receives
		/// input2[i] and this[i] with the length of this[i].
		/// </summary>
		public IVectorOfVectors<T> Transform<T2>( IList<Ipp_IVectorFunction<T2, T>> functions, IVectorOfVectors<T2> input2 )
		{
			if( functions == null )
			{
				throw new ArgumentNullException( "functions" );
			}
			if( input2 == null )
			{
				throw new ArgumentNullException( "input2" );
			}
			if( functions.Count < Count )
			{
				throw new ArgumentException( "List does not contain enough elements", "functions" );
			}
			if( input2.Count < Count )
			{
				throw new ArgumentException( "Input2 does not contain enough elements", "input" );
			}
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> v = GetValueNoCheck( i );

				functions[i].Invoke( input2[i], v, v.Count );
			}
			return this;
		}

		#endregion


		#endregion



		/// <summary>
		/// Returns a new view with the same DataBlock, count, stride and offset, so slot
		/// assignments through either instance are seen by the other.
		/// </summary>
		protected override IVector ShallowCopyProtected()
		{
			return new VectorOfVectors<T>( DataBlock, Count, Stride, ArrayOffset );
		}
		/// <summary>
		/// Creates a deep copy of this and rearranges and subsets the contents to match the specified input indices.  
		/// </summary>
		/// <param name="indices">List of indices.  The list may be a subset of the current set of indices that this contains.  It may be a rearranged
		/// set of indices or it may contain duplicates of indices in the current set.</param>
		/// <returns>A deep copy of this with only the specified indices, potentially in a different order or with duplicates.</returns>
		protected override IVector DeepCopyProtected( IList<int> indices )
		{
			if( indices == null )
			{
				throw new ArgumentNullException( "indices" );
			}
			VectorOfVectors<T> ret = new VectorOfVectors<T>( indices.Count );

			for( int i = 0; i < indices.Count; i++ )
			{
				// Indices at or above Count throw; duplicates are allowed and each occurrence gets
				// its own deep copy, e.g. indices {2, 0, 2} give three slots with two independent
				// copies of slot 2.
				if( indices[i] >= this.Count )
				{
					throw new ArgumentOutOfRangeException( "indices" );
				}
				ret.SetValueNoCheck( i, GetValueNoCheck( indices[i] ).DeepCopy() );
			}
			return ret;
		}
		/// <summary>
		/// Deepens in place: every non-null inner vector is deep-copied into a new compact array
		/// that replaces DataBlock. Views made earlier by slicing or ShallowCopy keep the old array
		/// and no longer share slots with this.
		/// </summary>
		protected override IVector DeepenThisCopyProtected()
		{
			IVector<T>[] temp = new IVector<T>[Count];
			// All reads happen before DataBlock is replaced, because GetValueNoCheck still uses
			// the old offset and stride.
			for( int i = 0; i < Count; i++ )
			{
				IVector<T> v = GetValueNoCheck( i );
				if( v != null )
				{
					temp[i] = v.DeepCopy();
				}
			}
			DataBlock = new ArraySegment<IVector<T>>( temp );
			// Offset 0 and stride 1 match the new compact array; keeping the old values would
			// index it wrongly or past its end.
			ArrayOffset = 0;
			Stride = 1;

			return this;
		}
		/// <summary>
		/// The new view's offset is ArrayOffset + Stride * First and its stride Stride *
		/// slice.Stride; e.g. offset 1, stride 2 and a slice with First 3 and Stride 2 give offset
		/// 7 and stride 4.
		/// </summary>
		protected override IVector GetSliceProtected( Slice slice )
		{
			return new VectorOfVectors<T>( DataBlock, slice.Length( Count ), this.Stride * slice.Stride, this.ArrayOffset + this.Stride * slice.First( Count ) );
		}

		protected override void SetSliceProtected( Slice slice, IVector value )
		{
			// If value is not an IVectorOfVectors<T>, v is null, and the loop throws
			// NullReferenceException once the size check passes and the slice is not empty.
			var v = value as IVectorOfVectors<T>;
			if( value.Count < slice.Length( Count ) )
			{
				throw new ArgumentException( "Value vector is too small to fill all specified elements in target vector", "value" );
			}
			for( int i = 0, j = slice.First( Count ); i < slice.Length( Count ); i++, j += slice.Stride )
			{
				this[j] = v[i];
			}
		}
	}
}
