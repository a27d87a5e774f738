namespace PRIROLOR.Platform.Data
{
    // NOTE: Because we modeled itpp with intent and itpp does not 
    // have an ENUM type,

    // we
    // look to itpp for names here and emulate the enums where we can.
    // For example, this 
    // SlicePosition enum in our code emulates an itpp
    // enum with disambiguated names of  
    // SlicePosition::AfterStart= 1
    /// <summary> Specifies a position in a stream, by default file - 
    /// useful for specifying start and/or end points where reading
    /// or writing.  </summary>
    /// <remarks>This enum is unique to this code and not derived
    /// from an itpp wrapped class.</remarks>
	public enum SlicePosition {AfterStart=0, BeforeEnd=1};
}
