namespace LanvoNix.Modbus.A2300
{
    public static class SubunitTypeTranslater
    {

    }
}
