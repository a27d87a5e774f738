using System;

namespace PRIROLOR.Platform.Data
{
  /// <summary>
  /// Degree Of Freedom
  /// </summary>
  public struct DofStruct
  {
    /// <summary>
    /// The node of the mesh to which the DOF belongs.
    /// </summary>
    public int Node;
    /// <summary>
    /// Translation or rotation along a coordinate axis.
    /// </summary>
    public Direction Direction;
    /// <summary>
    /// Whether this DOF acts in the negative or positive direction.
    /// </summary>
    public Sense Sense;

    /// <summary>
    /// Node starts at 0, not at Dof.UndefinedNodeId.
    /// </summary>
    public static DofStruct NewDof()
    {
      return new DofStruct(0, Direction.Scalar, Sense.Undefined);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="node">The node of the mesh to which the DOF belongs.</param>
    /// <param name="direction">
    /// Translation or rotation along a coordinate axis.
    /// </param>
    /// <param name="sense">Whether this DOF acts in the negative or positive direction.
    /// </param>
    public DofStruct(int node, Direction direction, Sense sense)
    {
      Node = node;
      Direction = direction;
      Sense = sense;
    }

    /// <summary>
    /// Converting constructor, mostly related to serialization.
    /// </summary>
    /// <param name="dof">Dof to convert, as a string.</param>
    public DofStruct(string dof)
      : this(0, Direction.Scalar, Sense.Undefined)
    {
      // Parses from the end: an optional sign, then an axis letter optionally preceded by R, then
      // the node. For example, "12RX+" gives node 12, RX, Positive, and "7z" gives node 7, Z,
      // Undefined.
      int index = dof.Length - 1;
      // An empty string makes index -1, so this read throws IndexOutOfRangeException.
      if (dof[index] == '+')
      {
        this.Sense = Sense.Positive;
      }
      else if (dof[index] == '-')
      {
        this.Sense = Sense.Negative;
      }

      if (this.Sense != Sense.Undefined)
        --index;

      // A lone "+" or "-" stops here with node 0 and Scalar.
      if (index < 0)
        return;

      //Check for X,Y, or Z
      if (index > 0 && (dof[index - 1] == 'R' || dof[index - 1] == 'r'))
      {
        if (dof[index] == 'X' || dof[index] == 'x')
          Direction = Direction.RX;
        else if (dof[index] == 'Y' || dof[index] == 'y')
          Direction = Direction.RY;
        else if (dof[index] == 'Z' || dof[index] == 'z')
          Direction = Direction.RZ;
        else
          return;

        // Skips both the axis letter and the 'R'.
        index -= 2;
      }
      else // No 'R' before X,Y, or Z
      {
        if (dof[index] == 'X' || dof[index] == 'x')
          Direction = Direction.X;
        else if (dof[index] == 'Y' || dof[index] == 'y')
          Direction = Direction.Y;
        else if (dof[index] == 'Z' || dof[index] == 'z')
          Direction = Direction.Z;
        else
        {
          int node;
          if (int.TryParse(dof.Substring(0, index + 1), out node))
            Node = node;
          return;
        }

        index -= 1;
      }

      // A bare axis such as "RX" has no node text, so the node stays 0.
      if (index < 0) return;

      // Convert.ToInt32 throws FormatException for non-numeric node text and OverflowException
      // beyond the int range.
      Node = System.Convert.ToInt32(dof.Substring(0, index + 1));

    }

    /// <summary>
    /// Conversion from 2 Dof's to this.
    /// </summary>
    /// <param name="dof2">The slim DOF to convert.</param>
    public DofStruct(DofStruct2 dof2)
    {
      this.Node = dof2.Node;
      this.Direction = dof2.Direction;
      // DofStruct2 carries no sense, so the result is always Positive.
      this.Sense = Sense.Positive;
    }

    /// <summary>
    /// Retrieves a string version of the DOF-realization of this instance.
    /// </summary>
    /// <returns>A string such as "12X+", or only the node for scalar DOFs.</returns>
    public override string ToString()
    {
      // Scalar prints only the node and drops the sense. Other directions use the enum member
      // name, such as "12RX+".
      if (Direction == Direction.Scalar)
        return Node.ToString();
      else if (Sense == Sense.Positive)
        return Node.ToString() + Direction.ToString() + "+";
      else if (Sense == Sense.Negative)
        return Node.ToString() + Direction.ToString() + "-";
      else
        return Node.ToString() + Direction.ToString();
    }

    /// <summary>
    /// Overrides default implementation for equality comparison.
    /// </summary>
    /// <param name="obj">Object to compare to this</param>
    /// <returns>Boolean</returns>
    public override bool Equals(System.Object obj)
    {
      // If they are the same type, compare their properties
      if (obj is DofStruct)
        return Equals((DofStruct)obj);
      else
        return false;
    }

    /// <param name="dof">Object to compare to this</param>
    /// <returns>Boolean</returns>
    public bool Equals(DofStruct dof)
    {
      return (Node == dof.Node && Direction == dof.Direction && Sense == dof.Sense);
    }

    /// <summary>
    /// Checks nodal and directional equality, but not the sense.
    /// </summary>
    /// <param name="dof">Object to compare to this</param>
    /// <returns>Boolean</returns>
    public bool SenselessEquals(DofStruct dof)
    {
      // The sense is ignored. This is the same test as the >= operator.
      return (Node == dof.Node && Direction == dof.Direction);
    }

    /// <summary>
    /// Override default implementation for hashcode, because we override Equals.
    /// </summary>
    /// <returns>Integer</returns>
    public override int GetHashCode()
    {
      // The sense takes part in the hash, as it does in Equals.
      return Node ^ (int)Direction ^ (int)Sense;
    }

    #region operators

    /// <summary>
    /// Equality operator
    /// </summary>
    /// <param name="a">First operand</param>
    /// <param name="b">Second operand</param>
    /// <returns>True if both operands are equal</returns>
    public static bool operator ==(DofStruct a, DofStruct b)
    {
      return a.Node == b.Node && a.Direction == b.Direction && a.Sense == b.Sense;

    }

    /// <summary>
    /// Tests whether node and direction are equal, ignoring the sense.
    /// </summary>
    /// <param name="a">First operand</param>
    /// <param name="b">Second operand</param>
    /// <returns>True if node and direction of both operands are equal</returns>
    /// <remarks>This operator probably does not fullfill common sense.</remarks>
    public static bool operator >=(DofStruct a, DofStruct b)
    {
      // This is not an ordering: it means same node and direction, with the sense ignored.
      return a.Node == b.Node && a.Direction == b.Direction;
    }

    /// <summary>
    /// Counterpart of the &gt;= operator; always returns false.
    /// </summary>
    /// <param name="a">First operand</param>
    /// <param name="b">Second operand</param>
    /// <returns>False</returns>
    /// <remarks>This operator probably does not fullfill common sense.</remarks>
    public static bool operator <=(DofStruct a, DofStruct b)
    {
      // C# requires <= whenever >= is declared. This one always returns false.
      return false;
    }

    /// <summary>
    /// Inequality operator
    /// </summary>
    /// <param name="a">First operand</param>
    /// <param name="b">Second operand</param>
    /// <returns>True if operands are unequal</returns>
    public static bool operator !=(DofStruct a, DofStruct b)
    {
      return !(a == b);
    }

    #endregion
  }

  /// <summary>
  /// Slim version of DOF. This is mostly used when we only need to worry about direction, as in constraints.
  /// Also contains no material reference, as in DOF, i.e. is completely translatable into other DOFs, given that we know the mesh.
  /// In contrast to DOF, it can only be positive.
  /// </summary>
  public struct DofStruct2
  {
    /// <summary>
    /// The node of the mesh to which the DOF belongs.
    /// </summary>
    public int Node;
    /// <summary>
    /// Translation or rotation along a coordinate axis.
    /// </summary>
    public Direction Direction;

    public static DofStruct2 NewDof()
    {
      return new DofStruct2(0, Direction.Scalar);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="node">The node of the mesh to which the DOF belongs.</param>
    /// <param name="direction">Translation or rotation along a coordinate axis.</param>
    public DofStruct2(int node, Direction direction)
    {
      Node = node;
      Direction = direction;
    }

    /// <summary>
    /// Converting constructor, mostly related to serialization.
    /// </summary>
    /// <param name="dof">Dof to convert, as a string.</param>
    public DofStruct2(string dof)
      : this(0, Direction.Scalar)
    {
      int index = dof.Length - 1;
      // The sign is skipped and discarded, because DofStruct2 has no sense.
      if (dof[index] == '+')
      {
        --index;
      }
      else if (dof[index] == '-')
      {
        --index;
      }

      // The same parsing rules as DofStruct(string) apply from here on.
      if (index < 0)
        return;

      //Check for X,Y, or Z
      if (index > 0 && (dof[index - 1] == 'R' || dof[index - 1] == 'r'))
      {
        if (dof[index] == 'X' || dof[index] == 'x')
          Direction = Direction.RX;
        else if (dof[index] == 'Y' || dof[index] == 'y')
          Direction = Direction.RY;
        else if (dof[index] == 'Z' || dof[index] == 'z')
          Direction = Direction.RZ;
        else
          return;

        index -= 2;
      }
      else // No 'R' before X,Y, or Z
      {
        if (dof[index] == 'X' || dof[index] == 'x')
          Direction = Direction.X;
        else if (dof[index] == 'Y' || dof[index] == 'y')
          Direction = Direction.Y;
        else if (dof[index] == 'Z' || dof[index] == 'z')
          Direction = Direction.Z;
        else
        {
          int node;
          if (int.TryParse(dof.Substring(0, index + 1), out node))
            Node = node;
          return;
        }

        index -= 1;
      }

      if (index < 0) return;

      // Throws FormatException or OverflowException for node text that is not a valid int.
      Node = System.Convert.ToInt32(dof.Substring(0, index + 1));

    }

    /// <summary>
    /// Conversion from DOF to slim DOF.
    /// </summary>
    /// <param name="dof">The DOF to convert.</param>
    public DofStruct2(DofStruct dof)
    {
      this.Node = dof.Node;
      // The sense of the source is dropped.
      this.Direction = dof.Direction;
    }

    /// <summary>
    /// Retrieves a string version of the DOF-realization of this instance.
    /// </summary>
    /// <returns>A string such as "12X", or only the node for scalar DOFs.</returns>
    public override string ToString()
    {
      if (Direction == Direction.Scalar)
        return Node.ToString();
      return Node.ToString() + Direction.ToString();
    }

    /// <summary>
    /// Overrides default implementation for equality comparison.
    /// </summary>
    /// <param name="obj">Object to compare to this</param>
    /// <returns>Boolean</returns>
    public override bool Equals(System.Object obj)
    {
      // If they are the same type, compare their properties
      if (obj is DofStruct2)
        return Equals((DofStruct2)obj);
      else
        return false;
    }

    /// <param name="dof">Object to compare to this</param>
    /// <returns>Boolean</returns>
    public bool Equals(DofStruct2 dof)
    {
      return (Node == dof.Node && Direction == dof.Direction);
    }

    /// <summary>
    /// Override default implementation for hashcode, because we override Equals.
    /// </summary>
    /// <returns>Integer</returns>
    public override int GetHashCode()
    {
      // Uses the same two fields as Equals.
      return Node ^ (int)Direction;
    }

    #region operators

    /// <summary>
    /// Equality operator
    /// </summary>
    /// <param name="a">First operand</param>
    /// <param name="b">Second operand</param>
    /// <returns>True if both operands are equal</returns>
    public static bool operator ==(DofStruct2 a, DofStruct2 b)
    {
      return a.Node == b.Node && a.Direction == b.Direction;
    }

    /// <summary>
    /// Inequality operator
    /// </summary>
    /// <param name="a">First operand</param>
    /// <param name="b">Second operand</param>
    /// <returns>True if operands are unequal</returns>
    public static bool operator !=(DofStruct2 a, DofStruct2 b)
    {
      return !(a == b);
    }

    #endregion
  }
}
