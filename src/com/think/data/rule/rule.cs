// The namespace that the dungeon event screens name; RuleManager comes with the package issue.
namespace com.think.data.rule
{
}
