/*
 * Generic contract to save a value of type T and load one back.
 */
using UnityEngine;

public interface ISave <T>{
	void Save(T dataToSave);
	T Load();
}
