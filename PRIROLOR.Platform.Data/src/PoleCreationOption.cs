using System;

namespace PRIROLOR.Platform.Data
{
    // NOTE: Because we modeled itpp with intent and itpp does not 
    // have an ENUM type, we
    // look to itpp for names here and emulate the enums where we can.
    // For example, this PoleCreationOption enum in our code emulates an itpp
    // enum with disambiguated names of  
    // damping_percent_and_undamped_natural_frequency = 1.
    // Additionally, damping_percent and undamped_nat_freq are emulated
    // by class properties DampingPercent and UndampedNaturalFrequency.

    public enum PoleCreationOption : Int32 
        { DampingPercentAndUndampedNaturalFrequency = 0};
}
