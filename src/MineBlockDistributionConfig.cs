using System.Collections.Generic;

/// <summary>
/// A mine's spawn rules, per block type, in the order of the table.
/// </summary>
public class MineBlockDistributionConfig : Dictionary<BlockType, List<BlockDistributionRule>>
{
}
