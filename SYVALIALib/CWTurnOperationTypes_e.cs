namespace SYVALIALib
{
    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnOperationTypes_e" />.</summary>
    [global::System.Runtime.InteropServices.Guid("58635883-421f-4e45-acb9-b63131ae9441")]
    public enum CWTurnOperationTypes_e
    {
        /// <summary>The enum member CW_TURN_OP_ROUGH_TURN has the constant value <c>1</c>.</summary>
        CW_TURN_OP_ROUGH_TURN = 1,
        /// <summary>The enum member CW_TURN_OP_FINISH_TURN has the constant value <c>2</c>.</summary>
        CW_TURN_OP_FINISH_TURN = 2,
        /// <summary>The enum member CW_TURN_OP_ROUGH_GROOVE has the constant value <c>3</c>.</summary>
        CW_TURN_OP_ROUGH_GROOVE = 3,
        /// <summary>The enum member CW_TURN_OP_FINISH_GROOVE has the constant value <c>4</c>.</summary>
        CW_TURN_OP_FINISH_GROOVE = 4,
        /// <summary>The enum member CW_TURN_OP_ROUGH_BORE has the constant value <c>5</c>.</summary>
        CW_TURN_OP_ROUGH_BORE = 5,
        /// <summary>The enum member CW_TURN_OP_FINISH_BORE has the constant value <c>6</c>.</summary>
        CW_TURN_OP_FINISH_BORE = 6,
        /// <summary>The enum member CW_TURN_OP_ROUGH_FACE has the constant value <c>7</c>.</summary>
        CW_TURN_OP_ROUGH_FACE = 7,
        /// <summary>The enum member CW_TURN_OP_FINISH_FACE has the constant value <c>8</c>.</summary>
        CW_TURN_OP_FINISH_FACE = 8,
        /// <summary>The enum member CW_TURN_OP_DRILL has the constant value <c>9</c>.</summary>
        CW_TURN_OP_DRILL = 9,
        /// <summary>The enum member CW_TURN_OP_REAM has the constant value <c>11</c>.</summary>
        CW_TURN_OP_REAM = 11,
        /// <summary>The enum member CW_TURN_OP_THREAD has the constant value <c>12</c>.</summary>
        CW_TURN_OP_THREAD = 12,
        /// <summary>The enum member CW_TURN_OP_CUTOFF has the constant value <c>13</c>.</summary>
        CW_TURN_OP_CUTOFF = 13,
        /// <summary>The enum member CW_TURN_OP_CENTERDRILL has the constant value <c>14</c>.</summary>
        CW_TURN_OP_CENTERDRILL = 14,
        /// <summary>The enum member CW_TURN_OP_TAP has the constant value <c>15</c>.</summary>
        CW_TURN_OP_TAP = 15,
        /// <summary>The enum member CW_TURN_OP_UNKNOWN has the constant value <c>16</c>.</summary>
        CW_TURN_OP_UNKNOWN = 16,
    }
}
