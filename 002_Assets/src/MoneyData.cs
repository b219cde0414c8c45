/*
 * Stores an amount for each money type id, and unknown types read as 0. Two composite ids, 10001
 * and 10003, are not stored; each is reported as the sum of two other stored types.
 */
using System.Collections.Generic;

public class MoneyData
{
	public Dictionary<int, int> moneyDic = new Dictionary<int, int>();

	public int getMoneyNum(int type)
	{
        if (type == 10001)
        {
            return getMoneyNum(216500009) + getMoneyNum(216500010);

        }
        else  if (type == 10003)
        {
            return getMoneyNum(216500001) + getMoneyNum(216500002);
        }
        else if (moneyDic.ContainsKey(type))
		{	
			return moneyDic[type];	
		}

		return 0;
	}

	public void setMoneyNum(int type, int value)
	{
		moneyDic[type] = value;
	}

    public int gold
    {
        get
        {
            return this.getMoneyNum(216500001);
        }
    }
}
