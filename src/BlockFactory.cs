/*
 * Turns a block type into the Block object behind it: the two shuffle types each get a
 * BlockShuffling with four candidate types, bank gets a BlockBank, and every other type gets a
 * plain Block.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public static class BlockFactory  {
	public static Block Create (int x, int depth, BlockType bt) {
		if (bt == BlockType.shuffleExplosive) { // Shuffling Type: Random explosive
			List<BlockType> shuffleTypes = new List<BlockType>() {BlockType.shuffleBomb, BlockType.shuffleDynamite, BlockType.shuffleGas, BlockType.shuffleGrenade};
			// The shuffle type itself is passed on along with its candidates.
			return new BlockShuffling(shuffleTypes, x, depth, bt);
		} else if (bt == BlockType.shuffleDynamiteDirection){ // Shuffling Type: Dynamite with random direction
			List<BlockType> shuffleTypes = new List<BlockType>() {BlockType.shuffleDynamiteUp, BlockType.shuffleDynamiteRight, BlockType.shuffleDynamiteDown, BlockType.shuffleDynamiteLeft};
			return new BlockShuffling(shuffleTypes, x, depth, bt);
		} else if (bt == BlockType.bank) {			
			return new BlockBank(x, depth, bt);
		} else {
			return new Block(x, depth, bt);
		}
	}
}
