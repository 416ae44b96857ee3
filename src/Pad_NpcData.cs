using System;
using System.Collections.Generic;
using Com.Message;

public class Pad_NpcData : PadData_base
{
}
