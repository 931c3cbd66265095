/*
 * Adds no setup or cleanup; its type alone gives it a separate pool list.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PoolableLine : PoolableObject
{

}
