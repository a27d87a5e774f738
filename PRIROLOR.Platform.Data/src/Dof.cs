using System;
using System.Globalization;

namespace PRIROLOR.Platform.Data
{
  #region struct Dof

  /// <summary>
  /// Identifies one degree of freedon in a model's mesh of nodes.
  /// Each node has 6 degrees of freedom: 3 translations (X, Y and Z), and 3 rotations (RX, RY, RZ).
  /// Sense shows in which sense the degree of freedom goes.
  /// </summary>
  public struct Dof : IEquatable<Dof>, IComparable<Dof>
  {
    #region Fields

    /// <summary>
    /// A value used by NodeId to designate that "no node was found".
    /// </summary>
    public const int UndefinedNodeId = -1;

    /// <summary>
    /// A value used by ComponentId to designate that "no component was found".
    /// </summary>
    public const string ComponentIdNone = "NONE";

    /// <summary>
    /// default(Dof) leaves this null. The ComponentId getter maps null to an empty string.
    /// </summary>
    private string m_componentId;
    private int m_nodeId;
    private DofDirection m_direction;
    private DofSense m_sense;

    /// <summary>
    /// An empty instance of the Dof-structure.
    /// </summary>
    public static readonly Dof Empty = new Dof(Dof.ComponentIdNone, UndefinedNodeId,
      DofDirection.Scalar, DofSense.None);

    #endregion

    #region Properties

    /// <summary>
    /// An identifier used to judge which component / surface of a meshed body this
    /// degree of freedom belongs to.
    /// </summary>
    public string ComponentId
    {
      // Callers never see null, even for default(Dof).
      get { return m_componentId ?? string.Empty; }
      private set { m_componentId = value; }
    }

    /// <summary>
    /// Direction of the translation / rotation of this degree of freedom.
    /// </summary>
    public DofDirection Direction
    {
      get { return m_direction; }
      private set { m_direction = value; }
    }

    /// <summary>
    /// Identifier of the body's mesh's node associated with this degree of freedom.
    /// </summary>
    public int NodeId
    {
      get { return m_nodeId; }
      private set { m_nodeId = value; }
    }

    /// <summary>
    /// Sense of the translation / rotation of this degree of freedom.
    /// </summary>
    public DofSense Sense
    {
      get { return m_sense; }
      private set { m_sense = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Compares 'this' with 'other'
    /// </summary>
    /// <param name="other">The Dof to compare with.</param>
    /// <param name="checkSign">Whether the sense is compared as well.</param>
    /// <returns><c>0</c> if the comparison returns equal (or if checkSign is <c>false</c> and the Dof:s only differ with the sign.</returns>
    public int CompareTo(Dof other, bool checkSign)
    {
      int retVal;

      // Orders by node, then direction, then optionally sense. ComponentId is not compared here,
      // unlike in CompareTo(Dof).
      retVal = this.NodeId.CompareTo(other.NodeId);
      if (retVal != 0)
        return retVal;

      retVal = this.Direction.CompareTo(other.Direction);
      if (retVal != 0)
        return retVal;

      if (checkSign)
      {
        retVal = this.Sense.CompareTo(other.Sense);
        return retVal;
      }

      // Here retVal is always 0, so with checkSign false, Dofs that differ only in sense compare
      // equal.
      return retVal;
    }




    #endregion




    #region IEquatable<Dof> Members

    /// <summary>
    /// Checks for integrity and equality.
    /// </summary>
    /// <param name="obj">The Dof to compare with.</param>
    /// <returns>True if both are equal.</returns>
    public bool Equals(Dof obj)
    {
      // Equality uses the full comparison, so ComponentId takes part, ignoring case.
      return CompareTo(obj) == 0;
    }

    #endregion

    #region IComparable<Dof> Members

    /// <summary>
    /// Compares 'this' with 'other'.
    /// Considers also sign.
    /// </summary>
    /// <param name="other">The Dof to compare with.</param>
    /// <returns>Positive number if this is "greater" than other,
    /// 0 if they are "equal",
    /// and negative number if other is "greater" than this</returns>
    public int CompareTo(Dof other)
    {
      int retVal;

      retVal = this.NodeId.CompareTo(other.NodeId);
      if (retVal != 0)
        return retVal;

      retVal = this.Direction.CompareTo(other.Direction);
      if (retVal != 0)
        return retVal;

      retVal = this.Sense.CompareTo(other.Sense);
      if (retVal != 0)
        return retVal;

      // Null and empty component ids count as equal. A null id cannot reach this line anyway,
      // because the getter returns an empty string.
      if (string.IsNullOrEmpty(this.ComponentId) && string.IsNullOrEmpty(other.ComponentId))
        return 0;
      return string.Compare(this.ComponentId, other.ComponentId, StringComparison.InvariantCultureIgnoreCase);
    }
    #endregion

    #region Object overrides

    /// <summary>
    /// Checks for integrity and equality.
    /// </summary>
    /// <param name="obj">The object to compare with.</param>
    /// <returns>True if obj is a Dof equal to this.</returns>
    public override bool Equals(object obj)
    {
      if (!(obj is Dof))
        return false;
      return this.Equals((Dof) obj);
    }

    /// <summary>
    /// Gets a hash-value for the Dof
    /// </summary>
    /// <returns>A hash-value for this object</returns>
    public override int GetHashCode()
    {
      // The case-insensitive string hash keeps "abc" and "ABC" hashing alike, which matches
      // Equals.
      return StringComparer.InvariantCultureIgnoreCase.GetHashCode(ComponentId) ^ m_nodeId.GetHashCode() ^ m_direction.GetHashCode()
        ^ m_sense.GetHashCode();
    }

    /// <summary>
    /// Returns a string representation of the DOF, NOT including component id.
    /// </summary>
    /// <returns>The node id, followed by direction and sense unless the DOF is scalar.</returns>
    public override string ToString()
    {
      // None and Scalar print only the node, so node 12 gives "12". ComponentId is never included.
      if (m_direction == DofDirection.None || m_direction == DofDirection.Scalar)
        return string.Format(CultureInfo.InvariantCulture, "{0}", m_nodeId);

      return string.Format(CultureInfo.InvariantCulture, "{0}{1:G}{2}", m_nodeId, 
        m_direction.ToText(), m_sense.ToText());
    }

    #endregion

    #region Operators

    /// <summary>
    /// Converts a Dof object to a DofStruct object
    /// </summary>
    /// <param name="dof">The Dof to convert.</param>
    /// <returns>The DofStruct instance.</returns>
    public static explicit operator DofStruct(Dof dof)
    {
      // None, Scalar and any unlisted value all become Scalar. A round trip through DofStruct
      // therefore turns None into Scalar.
      PRIROLOR.Platform.Data.Direction direction;
      switch (dof.Direction)
      {
        case DofDirection.X:
          direction = PRIROLOR.Platform.Data.Direction.X;
          break;
        case DofDirection.Y:
          direction = PRIROLOR.Platform.Data.Direction.Y;
          break;
        case DofDirection.Z:
          direction = PRIROLOR.Platform.Data.Direction.Z;
          break;
        case DofDirection.RX:
          direction = PRIROLOR.Platform.Data.Direction.RX;
          break;
        case DofDirection.RY:
          direction = PRIROLOR.Platform.Data.Direction.RY;
          break;
        case DofDirection.RZ:
          direction = PRIROLOR.Platform.Data.Direction.RZ;
          break;
        case DofDirection.Scalar:
        case DofDirection.None:
        default:
          direction = PRIROLOR.Platform.Data.Direction.Scalar;
          break;
      }

      // DofSense.None and any unlisted value map to Undefined.
      PRIROLOR.Platform.Data.Sense sense;

      switch (dof.Sense)
      {
        case DofSense.Plus:
          sense = PRIROLOR.Platform.Data.Sense.Positive;
          break;
        case DofSense.Minus:
          sense = PRIROLOR.Platform.Data.Sense.Negative;
          break;
        case DofSense.None:
        default:
          sense = PRIROLOR.Platform.Data.Sense.Undefined;
          break;
      }

      // DofStruct has no component id, so ComponentId is lost in this conversion.
      return new DofStruct(dof.NodeId, direction, sense);
    }

    /// <summary>
    /// Converts a DofStruct object to a Dof object
    /// </summary>
    /// <param name="dof">The DofStruct to convert.</param>
    /// <returns>The Dof instance.</returns>
    public static explicit operator Dof(DofStruct dof)
    {
      // The resulting Dof has an empty ComponentId.
      return new Dof(dof);
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new Dof object.
    /// </summary>
    /// <param name="componentId">Component identifier.</param>
    /// <param name="nodeId">Node identifier.</param>
    /// <param name="direction">Direction of the DOF.</param>
    /// <param name="sense">Sense of the DOF.</param>
    public Dof(string componentId = "",
      int nodeId = Dof.UndefinedNodeId,
      DofDirection direction = DofDirection.Scalar,
      DofSense sense = DofSense.None)
    {
      // A null componentId is stored as an empty string.
      m_componentId = componentId ?? string.Empty;
      m_nodeId = nodeId;
      m_direction = direction;
      m_sense = sense;
    }

    /// <summary>
    /// Copy-constructor
    /// </summary>
    /// <param name="dof">The Dof to copy.</param>
    /// <param name="componentId">Component identifier replacing the copied one, if given.</param>
    /// <param name="nodeId">Node identifier replacing the copied one, if given.</param>
    /// <param name="direction">Direction replacing the copied one, if given.</param>
    /// <param name="sense">Sense replacing the copied one, if given.</param>
    public Dof(Dof dof,
      string componentId = null,
      int? nodeId = null,
      DofDirection? direction = null,
      DofSense? sense = null)
    {
      // Null keeps the copied component id. Pass an empty string to clear it.
      this.m_componentId = componentId ?? dof.ComponentId ?? string.Empty;
      // Each null argument keeps the corresponding value of the copied Dof.
      this.m_nodeId = nodeId ?? dof.NodeId;
      this.m_direction = direction ?? dof.Direction;
      this.m_sense = sense ?? dof.Sense;
    }

    /// <summary>
    /// Initializes a Dof from a DofStruct
    /// </summary>
    /// <param name="dof">The DofStruct to convert.</param>
    /// <param name="componentId">Component identifier.</param>
    /// <param name="nodeId">Node identifier replacing the converted one, if given.</param>
    /// <param name="direction">Direction replacing the converted one, if given.</param>
    /// <param name="sense">Sense replacing the converted one, if given.</param>
    public Dof(DofStruct dof,
      string componentId = null,
      int? nodeId = null,
      DofDirection? direction = null,
      DofSense? sense = null)
    {
      // DofStruct carries no component id, so it comes only from the argument.
      this.m_componentId = componentId ?? string.Empty;
      this.m_nodeId = nodeId ?? dof.Node;

      // Maps from DofStruct only when no override is given.
      if (direction == null)
      {
        switch (dof.Direction)
        {
          case PRIROLOR.Platform.Data.Direction.X:
            direction = DofDirection.X;
            break;
          case PRIROLOR.Platform.Data.Direction.Y:
            direction = DofDirection.Y;
            break;
          case PRIROLOR.Platform.Data.Direction.Z:
            direction = DofDirection.Z;
            break;
          case PRIROLOR.Platform.Data.Direction.RX:
            direction = DofDirection.RX;
            break;
          case PRIROLOR.Platform.Data.Direction.RY:
            direction = DofDirection.RY;
            break;
          case PRIROLOR.Platform.Data.Direction.RZ:
            direction = DofDirection.RZ;
            break;
          case PRIROLOR.Platform.Data.Direction.Scalar:
          default:
            direction = DofDirection.Scalar;
            break;
        }
      }
      // direction is non-null here: it was either given or set by the switch above.
      this.m_direction = direction.Value;

      if (sense == null)
      {
        switch (dof.Sense)
        {
          case PRIROLOR.Platform.Data.Sense.Positive:
            sense = DofSense.Plus;
            break;
          case PRIROLOR.Platform.Data.Sense.Negative:
            sense = DofSense.Minus;
            break;
          case PRIROLOR.Platform.Data.Sense.Undefined:
          default:
            sense = DofSense.None;
            break;
        }
      }

      // sense is non-null here for the same reason.
      this.m_sense = sense.Value;
    }

    #endregion
  }

  #endregion
}
