/*
 * Contract for pooled objects, with hooks for leaving and returning, disposal, pool type and
 * timing checks.
 */
using System;

public interface IPoolable{

	void doWhenGetOutPool();
	void doWhenReturnPool();

	void dispose();

	Type getPoolType();

	bool isPoolDispose{get;}

	void setReturnTime();
	bool checkGetInternval();
}
