/*
 * These tests check how a method tracks unsaved changes. A setter or a list replacement marks its
 * group and the whole method as changed. Clearing the method clears every group, and setting a
 * value equal to the current one marks nothing. They also check that a Changed listener fires once
 * per change, after the new value and HasChanged are already in place. Strings and lists set to
 * null are accepted.
 */
using NorleriaUtilities;
using Xunit;

namespace QuantFileFormat.Tests
{
	public class ChangeTrackingTests
	{
		[Fact]
		public void AnEditMarksTheMethodChangedUntilEveryGroupIsCleared()
		{
			UVQuantParamObject method = new UVQuantParamObject();
			Assert.False(method.HasChanged);

			method.QuantGeneral.MethodName = "Caffeine";
			// The new list holds one region, which differs from the empty default, so this group
			// is marked changed as well.
			method.QuantRegions.RegionList = new ListWithEvents<QuantRegion> { new QuantRegion() };
			Assert.True(method.HasChanged);

			// Clearing the flag on the method must reach each group, which the next two asserts
			// check.
			method.HasChanged = false;
			Assert.False(method.QuantGeneral.HasChanged);
			Assert.False(method.QuantRegions.HasChanged);
			Assert.False(method.HasChanged);

			// The name equals the current one, so no change is recorded.
			method.QuantGeneral.MethodName = "Caffeine";
			Assert.False(method.HasChanged);
		}

		[Fact]
		public void OneSetterChangeNotifiesAListenerOnceWithTheNewValueInPlace()
		{
			QuantGeneralInfo general = new QuantGeneralInfo();
			int notified = 0;
			general.Changed += (sender, e) =>
			{
				notified++;
				// The handler runs during notification, so these asserts prove the new value and
				// the flag are stored before Changed is raised.
				Assert.Equal("caffeine.xml", general.MethodFileName);
				Assert.True(general.HasChanged);
			};

			general.MethodFileName = "caffeine.xml";

			Assert.Equal(1, notified);
		}

		[Fact]
		public void AChangeAfterANewPostEquationStillNotifies()
		{
			QuantGeneralInfo general = new QuantGeneralInfo();
			int notified = 0;
			general.Changed += (sender, e) => notified++;

			// Two setters must give two notifications, so setting the post equation has to leave
			// the group able to raise Changed again.
			general.InsightPostEquation = "2*x";
			general.MethodName = "Caffeine";

			Assert.Equal(2, notified);
		}

		[Fact]
		public void AStringClearedToNullCanBeSetAgain()
		{
			QuantProcessingInfo processing = new QuantProcessingInfo();
			processing.ProcSubtractFile = null;
			processing.ProcSubtractFile = "water.spc";
			Assert.Equal("water.spc", processing.ProcSubtractFile);
		}

		[Fact]
		public void AListIsReplacedOnlyWhenItsEntriesDiffer()
		{
			QuantComponent caffeine = new QuantComponent();
			QuantComponentInfo components = new QuantComponentInfo();
			components.ComponentList.Add(caffeine);
			ListWithEvents<QuantComponent> kept = components.ComponentList;

			// This list holds the same entry in the same order, so the existing list is expected
			// to stay in place and no change is recorded.
			components.ComponentList = new ListWithEvents<QuantComponent> { caffeine };
			Assert.Same(kept, components.ComponentList);
			Assert.False(components.HasChanged);

			ListWithEvents<QuantComponent> other = new ListWithEvents<QuantComponent> { new QuantComponent() };
			components.ComponentList = other;
			Assert.Same(other, components.ComponentList);
			Assert.True(components.HasChanged);

			// A null list is accepted, and the component count then reads 0.
			components.ComponentList = null;
			Assert.Equal(0, components.NumberComponents);
		}
	}
}
