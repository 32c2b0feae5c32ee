/*
 * Declares three enumerations, for sweep polarity, SMU output mode and SMU output function, with
 * no logic.
 */
namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
    public enum SweepPolarity {

        Unipolar,

        Bipolar,
    }

    public enum SmuOutputMode {

        V,

        I,

        VPulse,

        IPulse,
    }

    public enum SmuOutputFunction {

        Var1,

        Var2,

        Const,
    }
}
