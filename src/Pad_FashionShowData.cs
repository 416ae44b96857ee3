using System;
using System.Collections.Generic;
using Com.Message;

public class Pad_FashionShowData : PadData_base
{
}
