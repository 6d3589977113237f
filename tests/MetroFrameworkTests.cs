using UnityEngine;
using Xunit;

public class MetroFrameworkTests : EngineTest
{
	private class CountingPage : MetroPopupPage
	{
		public int Cleanups;

		public CountingPage Setup()
		{
			AddPopupCloseButton();
			return this;
		}

		protected override void Cleanup()
		{
			Cleanups++;
		}
	}

	[Fact]
	public void StackPopsReplacesAndHandlesTheBackKey()
	{
		MetroMenuStack stack = AutoSingleton<MetroMenuStack>.Instance;
		CountingPage first = MetroMenuPage.Create<CountingPage>().Setup();
		CountingPage second = MetroMenuPage.Create<CountingPage>().Setup();
		stack.Push(first);
		stack.Push(second, MetroAnimation.popup);
		Assert.Same(second, stack.Peek());
		stack.Pop();
		EngineHost.Step(0.1f);
		Assert.Equal(1, second.Cleanups);
		Assert.False(second);
		Assert.Same(first, stack.Peek());

		CountingPage third = MetroMenuPage.Create<CountingPage>().Setup();
		stack.Replace(third, MetroAnimation.fade);
		EngineHost.Step(0.1f);
		Assert.Equal(1, first.Cleanups);
		Assert.Same(third, stack.Peek());

		stack.OnBackKey();
		EngineHost.Step(0.1f);
		Assert.Equal(0, stack.Count);
		Assert.Equal(1, third.Cleanups);
	}

	[Fact]
	public void LayoutSharesTheLengthByMass()
	{
		MetroLayout row = MetroLayout.Create(Direction.horizontal);
		MetroWidget light = MetroSpacer.Create();
		MetroWidget heavy = MetroSpacer.Create(3f);
		row.Add(light);
		row.Add(heavy);
		row.Size = new Vector2(40f, 10f);
		row.Reflow();
		Assert.Equal(10f, light.Size.x, 3);
		Assert.Equal(30f, heavy.Size.x, 3);
		Assert.Equal(10f, heavy.Size.y, 3);
		Assert.True(heavy.transform.localPosition.x > light.transform.localPosition.x);
	}
}
