using System;
using System.Runtime.InteropServices;

namespace PRIROLOR.Platform.Data
{
    // NOTE: Because we modeled itpp with intent and itpp does not have an ENUM type, we
    // look to itpp for names here and emulate the enums where we can.  For example, this 
    // stability_level enum in our code emulates an itpp enum with disambiguated names of
    // 'stability_level::computational = 0'

    /// <summary> For determining the stability level of a model at a given 
    /// order using the 
    /// Load and Frequency Perturbation Method (LFPM). The enumerated level is 
    /// re-examined for every LFPM iteration.</summary>
    #region stability_level enum
    [Serializable]
    [ComVisible(false)]
    public enum StabilityLevel 
        {
        #region enum values
            /// <summary>
            /// Emulation of (the wrapped itpp) stability_level::computational
            /// enum value. The new model fails the computational stability 
            /// tests and has become more unstable.
            /// </summary>
            Computational=0, 
            /// <summary>Emulation of (the wrapped itpp) 
            /// stability_level::new enum value. 
            /// <para>The new network has at least as many 
            /// poles and at least as many zeros as the old network.
            /// The math model have become more stable.
            /// </para></summary>
            New=1,
            /// <summary>Emulation of (the wrapped itpp) 
            /// stability_level::frequency enum value.
            /// <p>The new network has calculated modal frequencies
            /// and no changes in the calculated modal damping values.</p>
            /// </summary>
            Frequency=2, 
            /// <summary>
            /// Emulation of (the wrapped itpp) 
            /// stability_level::frequency_and_damping enum value.
            /// </summary>
            FrequencyAndDamping=3,
            /// <summary> Emulation of (the wrapped itpp) 
            /// stability_level::frequency_and_vector enum value.</summary>
            FrequencyAndVector=4,
            ///<summary>Emulation of (the wrapped itpp) 
            /// stability_level::stable enum value.</summary>
            Stable=5,
            /// <summary>Emulation of (the wrapped itpp) 
            /// stability_level::none enum value.</summary>
            None=6,
            //STANDARD NOTE: Must always be final value in enum. When adding new
            //items before this line, make sure to specify each enum item's 
            //equivalent integer value (yielding names list and integer list 
            //that both list values in ascending order separated by commas).
            /// <summary>Represents the last predefined value of this enum.
            /// </summary>
            Last=None
        #endregion
        };
    #endregion
}
