/*
 * Sign with a third value, Undefined, besides Positive and Negative.
 */
namespace PRIROLOR.Platform.Data
{
    public enum Sense { Positive, Negative, Undefined };
}
