using System;
using System.Collections.Generic;
using Com.Message;

public class Pad_StarTreasureData : PadData_base
{
}
