/* Stand-in for Windows' user32.dll under Mono, built into libuser32.so beside MultiMovie.exe:
   the two calls ControlForm's constructor makes. There is no system menu here: GetSystemMenu
   hands back the window itself as its menu, and EnableMenuItem keeps each item's state and
   returns the previous one (0, enabled, for an item not seen before), as user32 does. */
#define MAX_ITEMS 64

static struct { void *menu; unsigned int id; unsigned int state; } items[MAX_ITEMS];
static int item_count;

void *GetSystemMenu(void *window, int revert)
{
	return revert ? 0 : window;
}

int EnableMenuItem(void *menu, unsigned int id, unsigned int enable)
{
	int i;
	for (i = 0; i < item_count && (items[i].menu != menu || items[i].id != id); ++i)
		;
	if (i == MAX_ITEMS)
		return -1;
	if (i == item_count) {
		items[item_count].menu = menu;
		items[item_count].id = id;
		items[item_count++].state = 0;
	}
	int previous = items[i].state;
	items[i].state = enable & 3;
	return previous;
}
