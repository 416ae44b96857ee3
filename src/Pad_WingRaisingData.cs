using System;
using System.Collections.Generic;
using Com.Message;

public class Pad_WingRaisingData : PadData_base
{
}
