/*
 * Turns a list of group-style destination addresses into one SQL condition over the
 * DestinationAddress column and registers any bound values on the MySqlCommand it was given.
 * GenerateFilter passes each address to AddFilterCondition. That method picks one builder from the
 * address style and from which of the main, middle and sub groups are set. Exact addresses are
 * packed into two big-endian bytes and bound as parameters, while partial ones become literal
 * comparisons on characters of HEX(DestinationAddress). Every addition rebuilds
 * DestinationAddressFilter from two lists, so the lists, the counter and the command are state
 * that accumulates across calls on one instance.
 */
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models;
using MySqlConnector;

namespace BELRINIA.Database.DAL.Helpers;

/// <summary>
/// Builds SQL query conditions for filtering destination addresses in command message queries.
/// </summary>
internal class DestinationAddressFilterBuilder
{
    // ===========================================================================
    // Constants.
    
    private readonly string fieldName;
    
    // ===========================================================================
    // Variables.
    
    private int parameterCounter;
    /// <summary>
    /// Holds the parameterized conditions apart from filterStrings; BuildFilter always writes these
    /// first, so output order is not insertion order across the two lists.
    /// </summary>
    private IList<QueryCondition> queryConditions = null!;
    private IList<string> filterStrings = null!;
    /// <summary>
    /// Receives every bound value; the counter is per instance, so two builders on one command
    /// would both start at DestinationAddress1.
    /// </summary>
    private MySqlCommand command = null!;
    
    /// <summary>
    /// Accumulated SQL filter conditions.
    /// </summary>
	public string DestinationAddressFilter { get; set; } = null!;

    public DestinationAddressFilterBuilder(MySqlCommand command)
    {
        // Serves as the prefix for parameter names and as the field of parameterized conditions,
        // while the literal conditions name the DestinationAddress column directly in their SQL
        // text.
        fieldName = "DestinationAddress";
        filterStrings = new List<string>();
        queryConditions = new List<QueryCondition>();
        this.command = command;
    }
    
    /// <summary>
    /// Generates combined SQL filter string from list of destination address filters.
    /// </summary>
    public string GenerateFilter(List<DestinationAddress> destinationAddressFilters)
    {
        // Conditions accumulate on this instance: a second call adds to what earlier calls built
        // and to the command's parameters.
        destinationAddressFilters.ForEach(filter => 
        {
            AddFilterCondition(filter);
        });       
        
        // With an empty list nothing is built, so the property keeps its initial null.
        return DestinationAddressFilter;
    }

    /// <summary>
    /// Adds a filter condition with parameterized value.
    /// </summary>
    private void AddConditionWithParameter(string field, string operatorName, object value)
    {
        // The pre-increment makes the first name DestinationAddress1, then DestinationAddress2,
        // and so on.
        var parameterName = $"{fieldName}{++parameterCounter}";
        var queryCondition = new QueryCondition
        {
            Field = field,
            OperatorName = operatorName,
            ParameterName = parameterName,
            Value = value
        };
        // Add to query conditions
        queryConditions.Add(queryCondition);
        // The value is bound under the same name the condition carries, which keeps the SQL text
        // and the command parameters in step.
        command.Parameters.AddWithValue(queryCondition.ParameterName, queryCondition.Value);
        
        BuildFilter();
    }

    /// <summary>
    /// Adds a simple string-based filter condition.
    /// </summary>
    private void AddCondition(string filter)
    {
        // Add to filter string list
        filterStrings.Add(filter);
        
        BuildFilter();
    }

    /// <summary>
    /// The string is rebuilt from both lists on every call, so it always reflects everything
    /// added so far. Parameterized conditions and plain filter strings are joined with OR.
    /// </summary>
    private void BuildFilter()
    {
        // string.Join renders each QueryCondition through its ToString.
        var builder = new System.Text.StringBuilder();
        // Apply to query conditions
        if (queryConditions.Any())
		    builder.Append(string.Join(" OR ", queryConditions));
        
        if (filterStrings.Any())
        {
            // The separator is needed only when parameterized conditions were written first; one
            // of each gives "A OR B".
            if (builder.Length > 0)
			    builder.Append(" OR ");
		    builder.Append(string.Join(" OR ", filterStrings));
        }
        DestinationAddressFilter = builder.ToString();
    }
    
    /// <summary>
    /// Routes destination address to appropriate filter builder based on addressing mode and group levels.
    /// </summary>
    private void AddFilterCondition(DestinationAddress destinationAddress)
    {
        // A supplied FullAddress wins, and any group fields on the same address are then ignored.
        if (destinationAddress.FullAddress is not null)
        {
            AddFullByteCondition(destinationAddress);
            return;
        }

        // The checks run in this order and the first match wins, so the fully specified cases are
        // tried before the partial ones.
        if (destinationAddress.AddressStyle == EAddressStyle.AddressStyle.ThreeLevel && 
            destinationAddress.MainGroup.HasValue && 
            destinationAddress.MiddleGroup.HasValue && 
            destinationAddress.SubGroup.HasValue)
        {
            Add3LevelFullByteCondition(destinationAddress);
            return;
        }

        if (destinationAddress.AddressStyle == EAddressStyle.AddressStyle.TwoLevel && 
            destinationAddress.MainGroup.HasValue && 
            destinationAddress.SubGroup.HasValue)
        {
            // A middle group on a two-level address is not checked here, so it is ignored when
            // main and sub are both set.
            Add2LevelFullByteCondition(destinationAddress);
            return;
        }

        if (destinationAddress.AddressStyle == EAddressStyle.AddressStyle.ThreeLevel && 
            destinationAddress.MainGroup.HasValue && 
            destinationAddress.MiddleGroup.HasValue && 
            !destinationAddress.SubGroup.HasValue)
        {
            AddMainAndMiddleGroupCondition(destinationAddress);
            return;
        }

        // Unlike its neighbours, this branch does not test AddressStyle, so a main group alone is
        // handled the same way for two-level and three-level addresses.
        if (destinationAddress.MainGroup.HasValue && 
            !destinationAddress.MiddleGroup.HasValue && 
            !destinationAddress.SubGroup.HasValue)
        {
            AddMainGroupCondition(destinationAddress);
            return;
        }

        if (destinationAddress.AddressStyle == EAddressStyle.AddressStyle.ThreeLevel && 
            destinationAddress.MiddleGroup.HasValue && 
            !destinationAddress.MainGroup.HasValue && 
            !destinationAddress.SubGroup.HasValue)
        {
            // AddMiddleGroupCondition only returns text, so it is added here;
            // AddMiddleAndSubgroupCondition embeds the same text in a larger condition.
            AddCondition(AddMiddleGroupCondition(destinationAddress));
            return;
        }

        if (destinationAddress.AddressStyle == EAddressStyle.AddressStyle.ThreeLevel && 
            destinationAddress.MiddleGroup.HasValue && 
            destinationAddress.SubGroup.HasValue && 
            !destinationAddress.MainGroup.HasValue)
        {
            AddMiddleAndSubgroupCondition(destinationAddress);
            return;
        }

        if (destinationAddress.AddressStyle == EAddressStyle.AddressStyle.ThreeLevel && 
            !destinationAddress.MiddleGroup.HasValue && 
            destinationAddress.SubGroup.HasValue && 
            destinationAddress.MainGroup.HasValue)
        {
            AddMainAndSubgroupCondition(destinationAddress);
            return;
        }

        if (destinationAddress.SubGroup.HasValue && 
            !destinationAddress.MainGroup.HasValue && 
            !destinationAddress.MiddleGroup.HasValue)
        {
            // Styles other than these two add nothing, but the method still returns without
            // throwing.
            switch (destinationAddress.AddressStyle)
            {
                case EAddressStyle.AddressStyle.ThreeLevel:
                    AddSubGroupConditionForThreeLevelHierarchy(destinationAddress);
                    break;
                case EAddressStyle.AddressStyle.TwoLevel:
                    AddSubGroupSearchConditionForTwoLevelHierarchy(destinationAddress);
                    break;
            }
            return;
        }

        // Reached for combinations no branch covers, for example an address with no group set at
        // all, or a two-level address with a middle group and no sub group.
        throw new Exception("Sub group only can search with only main group and sub group in 3 Tier mode");
    }

    private void AddFullByteCondition(DestinationAddress destinationAddress)
    {
        // FullAddress is bound as it is, with no bit packing, and compared with LIKE.
        AddConditionWithParameter(fieldName, "LIKE", destinationAddress.FullAddress!);
    }
    
    // xx-xx-x
    private void AddMainAndMiddleGroupCondition(DestinationAddress destinationAddress)
    {
        var allBytes = new byte[1];
        // A BitArray over an int exposes its 32 bits least significant first, so index i reads bit
        // i of the value.
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MiddleGroup!.Value });
        bool[] middleBits = new bool[3];
        for (int i = 0; i < 3; i++)
        {
            middleBits[i] = bitArray.Get(i);
        }
        bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MainGroup!.Value });
        bool[] mainBits = new bool[5];
        for (int i = 0; i < 5; i++)
        {
            mainBits[i] = bitArray.Get(i);
        }
        // Middle bits fill bits 0-2 and main bits fill bits 3-7 of one byte, the same high byte
        // that Add3LevelFullByteCondition builds.
        var combined = new List<bool>();
        combined.AddRange(middleBits);
        combined.AddRange(mainBits);
        bitArray = new System.Collections.BitArray(combined.ToArray());
        bitArray.CopyTo(allBytes, 0);
        // For example, main 1 and middle 2 give 0x0A, so the first two of the last four hex
        // characters must be "0A".
        AddCondition($"SUBSTRING(HEX(DestinationAddress), -4, 2) = '{BitConverter.ToString(allBytes)}'");
    }
    
    private void AddMainAndSubgroupCondition(DestinationAddress destinationAddress)
    {
        var subBits = new List<bool>();
        var groupBits = new List<bool>();
        var mainGroupBits = new byte[1];
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MainGroup!.Value });
        // Upper 4 bits of the main group
        for (int i = 1; i < 5; i++)
        {
            groupBits.Add(bitArray.Get(i));
        }

        // Bit 0 of the main group picks the two-character pattern: set gives "10" (2 in binary),
        // clear gives "01" (1 padded to two places).
        char firstChar = bitArray.Get(0) ? '1' : '0';
        var mainSubBits = Convert.ToString(firstChar == '1' ? 2 : 1, 2).PadLeft(2, '0');
        bitArray = new System.Collections.BitArray(groupBits.ToArray());
        bitArray.CopyTo(mainGroupBits, 0);
        var mainGroupHex = BitConverter.ToString(mainGroupBits);
        // Bits 1-4 of main fit one byte as a value from 0 to 15, so index 1 of the two-digit hex
        // string is that single digit; main 5 gives "02", so '2'.
        char secondMainChar = mainGroupHex[1];
        
        var subGroupBits = new byte[1];
        bitArray = new System.Collections.BitArray(new int[] { destinationAddress.SubGroup!.Value });
        // Only the low 8 bits of SubGroup are kept, and any higher bits are dropped.
        for (int i = 0; i < 8; i++)
        {
            subBits.Add(bitArray.Get(i));
        }
        bitArray = new System.Collections.BitArray(subBits.ToArray());
        bitArray.CopyTo(subGroupBits, 0);
        var subGroup = BitConverter.ToString(subGroupBits);
        // For example, main 5 and sub 52 require '2' as the second-to-last hex character, "10" as
        // the last two binary digits of the four hex characters starting five from the end, and
        // "34" as the last two hex characters.
        AddCondition($"SUBSTRING(HEX(DestinationAddress), -2, 1) = '{secondMainChar}' AND SUBSTRING(BIN(CONV(SUBSTRING(HEX(DestinationAddress), -5, 4), 16, 10)), -2) = '{mainSubBits}' AND SUBSTRING(HEX(DestinationAddress), -2, 2) = '{subGroup}'");
    }

    private void AddMainGroupCondition(DestinationAddress destinationAddress)
    {
        var groupBits = new List<bool>();
        var groupBytes = new byte[1];
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MainGroup!.Value });
        // Upper 4 bits of the main group
        for (int i = 1; i < 5; i++)
        {
            groupBits.Add(bitArray.Get(i));
        }
        // Same bit-0 pattern and bits 1-4 digit as in AddMainAndSubgroupCondition.
        char firstChar = bitArray.Get(0) ? '1' : '0';
        var mainSubBits = Convert.ToString(firstChar == '1' ? 2 : 1, 2).PadLeft(2, '0');
        
        bitArray = new System.Collections.BitArray(groupBits.ToArray());
        bitArray.CopyTo(groupBytes, 0);
        var mainGroupHex = BitConverter.ToString(groupBytes);
        char secondFirstChar = mainGroupHex[1];
        
        // The digit is compared with the hex character five from the end, and the pattern with the
        // last two bits of the converted four-character slice.
        AddCondition($"SUBSTRING(HEX(DestinationAddress), -5, 1) = '{secondFirstChar}' AND SUBSTRING(BIN(CONV(SUBSTRING(HEX(DestinationAddress), -5, 4), 16, 10)), -2) = '{mainSubBits}'");
    }

    /// <summary>
    /// Returns condition text without adding it, so that callers can use it alone or embed it.
    /// </summary>
    private static string AddMiddleGroupCondition(DestinationAddress destinationAddress)
    {
        var middleBits = new List<bool>();
        var middleBytes = new byte[1];
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MiddleGroup!.Value });
        for (int i = 0; i < 3; i++)
        {
            middleBits.Add(bitArray.Get(i));
        }
        // Bit 3 of the nibble is first cleared and later set, so the two hex digits obtained
        // accept either value of that bit in the compared character.
        middleBits.Add(false);
        bitArray = new System.Collections.BitArray(middleBits.ToArray());
        bitArray.CopyTo(middleBytes, 0);
        var middleGroupHex = BitConverter.ToString(middleBytes);
        // Index 1 of the two-digit hex string is the low digit, which holds the three middle bits
        // plus bit 3.
        char firstSecondChar = middleGroupHex[1];
        // Only the fourth bit is swapped, and the three middle bits are reused.
        middleBits.RemoveAt(3);
        middleBits.Add(true);
        bitArray = new System.Collections.BitArray(middleBits.ToArray());
        bitArray.CopyTo(middleBytes, 0);
        middleGroupHex = BitConverter.ToString(middleBytes);
        var secondSecondChar = middleGroupHex[1];
        // For example, middle 3 gives '3' and 'B', so the third-from-last hex character must be
        // one of them.
        return $"(SUBSTRING(HEX(DestinationAddress), -3, 1) = '{firstSecondChar}' OR SUBSTRING(HEX(DestinationAddress), -3, 1) = '{secondSecondChar}')";
    }

    private void AddMiddleAndSubgroupCondition(DestinationAddress destinationAddress)
    {
        var subBits = new List<bool>();
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.SubGroup!.Value });
        for (int i = 0; i < 8; i++)
        {
            subBits.Add(bitArray.Get(i));
        }
        var subBytes = new byte[1];
        bitArray = new System.Collections.BitArray(subBits.ToArray());
        bitArray.CopyTo(subBytes, 0);
        var subGroupHex = BitConverter.ToString(subBytes);
        // For example, middle 3 and sub 52 need '3' or 'B' as the third-from-last character and
        // "34" as the last two.
        AddCondition($"{AddMiddleGroupCondition(destinationAddress)} AND SUBSTRING(HEX(DestinationAddress), -2, 2) = '{subGroupHex}'");
    }

    private void AddSubGroupConditionForThreeLevelHierarchy(DestinationAddress destinationAddress)
    {
        // Only the low 8 bits are kept and matched against the last two hex characters, so sub 300
        // (0x12C) becomes "2C".
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.SubGroup!.Value });
        bool[] bits = new bool[8];
        for (int i = 0; i < 8; i++)
        {
            bits[i] = bitArray.Get(i);
        }
        bitArray = new System.Collections.BitArray(bits);
        var subBytes = new byte[1];
        bitArray.CopyTo(subBytes, 0);
        var subGroupHex = BitConverter.ToString(subBytes);
        AddCondition($"SUBSTRING(HEX(DestinationAddress), -2, 2) = '{subGroupHex}'");
    }

    private void AddSubGroupSearchConditionForTwoLevelHierarchy(DestinationAddress destinationAddress)
    {
        var subBits = new List<bool>();
        var groupBits = new List<bool>();
        var subBytes = new byte[1];
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.SubGroup!.Value });
        for (int i = 0; i < 8; i++)
        {
            subBits.Add(bitArray.Get(i));
        }
        // Bits 8-10 of the 11-bit sub group become one hex digit, first with bit 3 cleared and
        // later with it set, so either value of that bit matches.
        for (int i = 0; i < 3; i++)
        {
            groupBits.Add(bitArray.Get(i + 8));
        }
        groupBits.Add(false);

        bitArray = new System.Collections.BitArray(groupBits.ToArray());
        // subBytes is reused, and each CopyTo overwrites its single byte.
        bitArray.CopyTo(subBytes, 0);
        var subGroupString = BitConverter.ToString(subBytes);
        char firstGroupChar = subGroupString[1];
        
        groupBits.RemoveAt(3);
        groupBits.Add(true);
        bitArray = new System.Collections.BitArray(groupBits.ToArray());
        bitArray.CopyTo(subBytes, 0);
        subGroupString = BitConverter.ToString(subBytes);
        char secondGroupChar = subGroupString[1];
        
        bitArray = new System.Collections.BitArray(subBits.ToArray());
        bitArray.CopyTo(subBytes, 0);
        subGroupString = BitConverter.ToString(subBytes);
        
        // For example, sub 677 (0x2A5) needs '2' or 'A' as the third-from-last hex character and
        // "A5" as the last two.
        AddCondition($"(SUBSTRING(HEX(DestinationAddress), -3, 1) = '{firstGroupChar}' OR SUBSTRING(HEX(DestinationAddress), -3, 1) = '{secondGroupChar}') AND SUBSTRING(HEX(DestinationAddress), -2, 2) = '{subGroupString}'");
    }

    private void Add3LevelFullByteCondition(DestinationAddress destinationAddress)
    {
        // Bits go in least significant first (sub bits 0-7, middle 0-2, then main 0-4), so CopyTo
        // yields sub as the low byte and main<<3 | middle as the high byte.
        var allBytes = new byte[2];
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.SubGroup!.Value });
        var subBits = new List<bool>();
        for (int i = 0; i < 8; i++)
        {
            subBits.Add(bitArray.Get(i));
        }
        
        bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MiddleGroup!.Value });
        for (int i = 0; i < 3; i++)
        {
            subBits.Add(bitArray.Get(i));
        }
        
        bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MainGroup!.Value });
        for (int i = 0; i < 5; i++)
        {
            subBits.Add(bitArray.Get(i));
        }
        bitArray = new System.Collections.BitArray(subBits.ToArray());
        bitArray.CopyTo(allBytes, 0);
        // The bytes are reversed to big-endian before binding, so main 1, middle 2, sub 3 give
        // 0x0A, 0x03, compared with "=".
        AddConditionWithParameter(fieldName, "=", allBytes.Reverse().ToArray());
    }
    
    private void Add2LevelFullByteCondition(DestinationAddress destinationAddress)
    {
        var mainBits = new List<bool>();
        var allBytes = new byte[2];
        var bitArray = new System.Collections.BitArray(new int[] { destinationAddress.SubGroup!.Value });
        // Eleven sub bits fill bits 0-10 and five main bits fill bits 11-15, so the value is
        // main<<11 | sub.
        for (int i = 0; i < 11; i++)
        {
            mainBits.Add(bitArray.Get(i));
        }
        
        bitArray = new System.Collections.BitArray(new int[] { destinationAddress.MainGroup!.Value });
        for (int i = 0; i < 5; i++)
        {
            mainBits.Add(bitArray.Get(i));
        }
        bitArray = new System.Collections.BitArray(mainBits.ToArray());
        bitArray.CopyTo(allBytes, 0);
        // The bytes are reversed to big-endian, so main 2 and sub 5 give 0x1005, bound as 0x10,
        // 0x05.
        AddConditionWithParameter(fieldName, "=", allBytes.Reverse().ToArray());
    }
}
