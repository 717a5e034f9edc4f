/// <summary>
/// Base for record types, holding twenty-seven 16-bit values. Each value is read by a parameterless
/// method and stored by a same-named overload that takes the new value, so callers write Value05(x)
/// to set and Value05() to read. The values are plain storage: no method checks ranges, relates one
/// value to another or records whether a value was ever set, so an unset value reads as zero.
/// CountRecord, IntRecord and IntShortRecord add their own fields on top of these.
/// </summary>
public class RecordBase
{
    private short value01;
    private short value02;
    private short value03;
    private short value04;
    private short value05;
    private short value06;
    private short value07;
    private short value08;
    private short value09;
    private short value10;
    private short value11;
    private short value12;
    private short value13;
    private short value14;
    private short value15;
    private short value16;
    private short value17;
    private short value18;
    private short value19;
    private short value20;
    private short value21;
    private short value22;
    private short value23;
    private short value24;
    private short value25;
    private short value26;
    private short value27;

    public short Value01()
    {
        return value01;
    }

    public void Value01(short value)
    {
        value01 = value;
    }

    public short Value02()
    {
        return value02;
    }

    public void Value02(short value)
    {
        value02 = value;
    }

    public short Value03()
    {
        return value03;
    }

    public void Value03(short value)
    {
        value03 = value;
    }

    public short Value04()
    {
        return value04;
    }

    public void Value04(short value)
    {
        value04 = value;
    }

    public short Value05()
    {
        return value05;
    }

    public void Value05(short value)
    {
        value05 = value;
    }

    public short Value06()
    {
        return value06;
    }

    public void Value06(short value)
    {
        value06 = value;
    }

    public short Value07()
    {
        return value07;
    }

    public void Value07(short value)
    {
        value07 = value;
    }

    public short Value08()
    {
        return value08;
    }

    public void Value08(short value)
    {
        value08 = value;
    }

    public short Value09()
    {
        return value09;
    }

    public void Value09(short value)
    {
        value09 = value;
    }

    public short Value10()
    {
        return value10;
    }

    public void Value10(short value)
    {
        value10 = value;
    }

    public short Value11()
    {
        return value11;
    }

    public void Value11(short value)
    {
        value11 = value;
    }

    public short Value12()
    {
        return value12;
    }

    public void Value12(short value)
    {
        value12 = value;
    }

    public short Value13()
    {
        return value13;
    }

    public void Value13(short value)
    {
        value13 = value;
    }

    public short Value14()
    {
        return value14;
    }

    public void Value14(short value)
    {
        value14 = value;
    }

    public short Value15()
    {
        return value15;
    }

    public void Value15(short value)
    {
        value15 = value;
    }

    public short Value16()
    {
        return value16;
    }

    public void Value16(short value)
    {
        value16 = value;
    }

    public short Value17()
    {
        return value17;
    }

    public void Value17(short value)
    {
        value17 = value;
    }

    public short Value18()
    {
        return value18;
    }

    public void Value18(short value)
    {
        value18 = value;
    }

    public short Value19()
    {
        return value19;
    }

    public void Value19(short value)
    {
        value19 = value;
    }

    public short Value20()
    {
        return value20;
    }

    public void Value20(short value)
    {
        value20 = value;
    }

    public short Value21()
    {
        return value21;
    }

    public void Value21(short value)
    {
        value21 = value;
    }

    public short Value22()
    {
        return value22;
    }

    public void Value22(short value)
    {
        value22 = value;
    }

    public short Value23()
    {
        return value23;
    }

    public void Value23(short value)
    {
        value23 = value;
    }

    public short Value24()
    {
        return value24;
    }

    public void Value24(short value)
    {
        value24 = value;
    }

    public short Value25()
    {
        return value25;
    }

    public void Value25(short value)
    {
        value25 = value;
    }

    public short Value26()
    {
        return value26;
    }

    public void Value26(short value)
    {
        value26 = value;
    }

    public short Value27()
    {
        return value27;
    }

    public void Value27(short value)
    {
        value27 = value;
    }
}
